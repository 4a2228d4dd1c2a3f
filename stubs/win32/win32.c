/* Stand-in for the Windows API that ScreenDiscoverer calls through DllImport (user32.dll, gdi32.dll, winmm.dll,
 * winspool.drv, kernel32.dll, msvcrt.dll), for Mono on X11. Built into libwin32.so by stubs/Stubs.csproj and mapped
 * by the dllmap entries of 002_ScreenDiscoverer/App.config.
 *
 * Screen and GDI: Mono's System.Drawing takes every HDC for a libgdiplus GpGraphics* and every HBITMAP for a
 * GpBitmap*, so the DCs made here are GpGraphics too: the screen DC is drawn on the X root window, a memory DC is
 * a graphics context whose image pointer SelectObject swaps. BitBlt and StretchBlt copy the pixels of the X display
 * (XGetImage on the root window) or of the source DC's image, stretching by nearest neighbour; the raster operation
 * is always a plain copy. Lines (CreatePen, MoveToEx, LineTo) are drawn plain with the pen: the NOTXOR mode that
 * SetROP2 asks for has no simple libgdiplus form, so SetROP2 only keeps the mode.
 * GdiplusStartup is never called here: System.Drawing has started libgdiplus before any of these calls.
 *
 * Windows (EnumWindows, IsWindowVisible, GetWindowRect) are the X root window's children, read from the display.
 * The rest report success and do nothing (windows, hotkeys, sound), or fail as with no printer (winspool);
 * RtlMoveMemory copies memory. */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int x, y, width, height; } GpRect;
/* Room past the public fields for the private ones libgdiplus may write. */
typedef struct { unsigned width, height; int stride, format; uint8_t *scan0; uintptr_t reserved; char rest[128]; } BitmapData;

extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, void **bitmap);
extern int GdipGetImageGraphicsContext(void *image, void **graphics);
extern int GdipCreateFromHDC(void *hdc, void **graphics);
extern int GdipCreateFromXDrawable_linux(Drawable drawable, Display *display, void **graphics);
extern int GdipDeleteGraphics(void *graphics);
extern int GdipDisposeImage(void *image);
extern int GdipGetImageWidth(void *image, unsigned *width);
extern int GdipGetImageHeight(void *image, unsigned *height);
extern int GdipBitmapLockBits(void *bitmap, const GpRect *rect, unsigned flags, int format, BitmapData *data);
extern int GdipBitmapUnlockBits(void *bitmap, BitmapData *data);
extern int GdipCreatePen1(uint32_t argb, float width, int unit, void **pen);
extern int GdipSetPenDashStyle(void *pen, int style);
extern int GdipDrawLineI(void *graphics, void *pen, int x1, int y1, int x2, int y2);
extern int GdipDeletePen(void *pen);

#define READ 1
#define WRITE 2
#define ARGB32 0x26200A
#define RGB32 0x22009
#define PEN_MAGIC 0x4e455021

typedef struct { int magic; void *pen; } Pen;

static Display *display;
static void *stock;          /* the 1x1 bitmap a new memory DC holds, as on Windows */
static int image_slot = -1;  /* where a GpGraphics keeps its image pointer */
static Pen *current_pen;     /* pen, position and mode of the DC that draws lines */
static int current_x, current_y, rop2 = 13;

static Display *open_display(void)
{
	if (!display)
		display = XOpenDisplay(NULL);
	return display;
}

/* Makes the stock bitmap and finds the image pointer in a graphics context drawn on it. */
static int ready(void)
{
	void *graphics = NULL;
	if (image_slot >= 0)
		return 1;
	if (!stock && GdipCreateBitmapFromScan0(1, 1, 0, RGB32, NULL, &stock) != 0)
		return 0;
	if (GdipGetImageGraphicsContext(stock, &graphics) != 0)
		return 0;
	for (int i = 0; i < 64 && image_slot < 0; i++)
		if (((void **)graphics)[i] == stock)
			image_slot = i;
	GdipDeleteGraphics(graphics);
	return image_slot >= 0;
}

static void **image_of(void *dc)
{
	return (void **)dc + image_slot;
}

/* Cuts the rectangle x, y, w, h down to 0, 0, width, height; returns 0 when nothing is left. */
static int clip(int x, int y, int w, int h, unsigned width, unsigned height, GpRect *r)
{
	r->x = x < 0 ? 0 : x;
	r->y = y < 0 ? 0 : y;
	r->width = (x + w > (int)width ? (int)width : x + w) - r->x;
	r->height = (y + h > (int)height ? (int)height : y + h) - r->y;
	return r->width > 0 && r->height > 0;
}

/* Reads w x h pixels at x, y of the DC's image, or of the screen for the screen DC; black where outside. */
static void read_pixels(void *dc, int x, int y, int w, int h, uint32_t *pixels)
{
	void *image = *image_of(dc);
	unsigned width, height;
	GpRect r;
	BitmapData data;

	if (image == NULL) {
		XWindowAttributes root;
		if (!open_display() || !XGetWindowAttributes(display, DefaultRootWindow(display), &root)
		    || !clip(x, y, w, h, root.width, root.height, &r))
			return;
		XImage *xi = XGetImage(display, DefaultRootWindow(display), r.x, r.y, r.width, r.height, AllPlanes, ZPixmap);
		if (!xi)
			return;
		for (int j = 0; j < r.height; j++)
			for (int i = 0; i < r.width; i++)
				pixels[(r.y - y + j) * w + r.x - x + i] = 0xFF000000 | XGetPixel(xi, i, j);
		XDestroyImage(xi);
		return;
	}
	GdipGetImageWidth(image, &width);
	GdipGetImageHeight(image, &height);
	memset(&data, 0, sizeof data);
	if (!clip(x, y, w, h, width, height, &r) || GdipBitmapLockBits(image, &r, READ, ARGB32, &data) != 0)
		return;
	for (int j = 0; j < r.height; j++)
		memcpy(pixels + (r.y - y + j) * w + r.x - x, data.scan0 + j * data.stride, r.width * 4);
	GdipBitmapUnlockBits(image, &data);
}

static int blit(void *dst, int dx, int dy, int dw, int dh, void *src, int sx, int sy, int sw, int sh)
{
	void *image;
	unsigned width, height;
	GpRect r;
	BitmapData data;
	uint32_t *pixels;

	if (dw <= 0 || dh <= 0 || sw <= 0 || sh <= 0 || !ready() || (image = *image_of(dst)) == NULL)
		return 0;
	pixels = malloc((size_t)sw * sh * 4);
	if (!pixels)
		return 0;
	for (int i = 0; i < sw * sh; i++)
		pixels[i] = 0xFF000000;
	read_pixels(src, sx, sy, sw, sh, pixels);
	GdipGetImageWidth(image, &width);
	GdipGetImageHeight(image, &height);
	memset(&data, 0, sizeof data);
	if (clip(dx, dy, dw, dh, width, height, &r) && GdipBitmapLockBits(image, &r, WRITE, ARGB32, &data) == 0) {
		for (int j = 0; j < r.height; j++) {
			uint32_t *row = (uint32_t *)(data.scan0 + j * data.stride);
			int y = (int)((int64_t)(r.y - dy + j) * sh / dh);
			for (int i = 0; i < r.width; i++)
				row[i] = pixels[y * sw + (int)((int64_t)(r.x - dx + i) * sw / dw)];
		}
		GdipBitmapUnlockBits(image, &data);
	}
	free(pixels);
	return 1;
}

/* user32 */

void *GetDC(void *hwnd)
{
	void *graphics = NULL;
	if (open_display())
		GdipCreateFromXDrawable_linux(DefaultRootWindow(display), display, &graphics);
	return graphics;
}

intptr_t ReleaseDC(void *hwnd, void *dc)
{
	return GdipDeleteGraphics(dc) == 0;
}

intptr_t GetDesktopWindow(void)
{
	return open_display() ? (intptr_t)DefaultRootWindow(display) : 0;
}

/* Windows are the X root's children, listed from the top of the stack down; a visible one is mapped. */
int EnumWindows(int (*proc)(intptr_t hwnd, intptr_t lparam), intptr_t lparam)
{
	Window root, parent, *children;
	unsigned count;
	if (!open_display() || !XQueryTree(display, DefaultRootWindow(display), &root, &parent, &children, &count))
		return 0;
	for (unsigned i = count; i > 0 && proc(children[i - 1], lparam); i--)
		;
	if (children)
		XFree(children);
	return 1;
}

int IsWindowVisible(intptr_t hwnd)
{
	XWindowAttributes a;
	return open_display() && XGetWindowAttributes(display, hwnd, &a) && a.map_state == IsViewable;
}

/* The window's place on the screen: left, top, right, bottom. */
int GetWindowRect(intptr_t hwnd, int *rect)
{
	XWindowAttributes a;
	Window child;
	if (!open_display() || !XGetWindowAttributes(display, hwnd, &a)
	    || !XTranslateCoordinates(display, hwnd, DefaultRootWindow(display), -a.border_width, -a.border_width, &rect[0], &rect[1], &child))
		return 0;
	rect[2] = rect[0] + a.width + 2 * a.border_width;
	rect[3] = rect[1] + a.height + 2 * a.border_width;
	return 1;
}

int LockWindowUpdate(void *hwnd) { return 1; }
int SendMessage(void *hwnd, unsigned msg, uintptr_t wparam, uintptr_t lparam) { return 0; }
int RegisterHotKey(void *hwnd, int id, int modifiers, int key) { return 1; }
int UnregisterHotKey(void *hwnd, int id) { return 1; }

/* gdi32 */

void *CreateCompatibleDC(void *dc)
{
	void *graphics = NULL;
	if (ready())
		GdipGetImageGraphicsContext(stock, &graphics);
	return graphics;
}

int DeleteDC(void *dc)
{
	return GdipDeleteGraphics(dc) == 0;
}

void *CreateCompatibleBitmap(void *dc, int width, int height)
{
	void *bitmap = NULL;
	/* As on Windows, a zero width or height gives a 1x1 bitmap. */
	GdipCreateBitmapFromScan0(width > 0 && height > 0 ? width : 1, width > 0 && height > 0 ? height : 1, 0, RGB32, NULL, &bitmap);
	return bitmap;
}

void *SelectObject(void *dc, void *object)
{
	void *old;
	if (object == NULL)
		return NULL;
	if (((Pen *)object)->magic == PEN_MAGIC) {
		old = current_pen;
		current_pen = object;
		return old;
	}
	if (!ready())
		return NULL;
	old = *image_of(dc);
	*image_of(dc) = object;
	return old;
}

int DeleteObject(void *object)
{
	Pen *pen = object;
	if (object == NULL)
		return 0;
	if (pen->magic != PEN_MAGIC)
		return GdipDisposeImage(object) == 0;
	if (current_pen == pen)
		current_pen = NULL;
	GdipDeletePen(pen->pen);
	free(pen);
	return 1;
}

intptr_t BitBlt(void *dst, int dx, int dy, int w, int h, void *src, int sx, int sy, int rop)
{
	return blit(dst, dx, dy, w, h, src, sx, sy, w, h);
}

int StretchBlt(void *dst, int dx, int dy, int dw, int dh, void *src, int sx, int sy, int sw, int sh, int rop)
{
	return blit(dst, dx, dy, dw, dh, src, sx, sy, sw, sh);
}

/* Pen styles 0-4 (solid, dash, dot, dash-dot, dash-dot-dot) are numbered as GDI+ dash styles. */
void *CreatePen(int style, int width, uint32_t color)
{
	Pen *pen = malloc(sizeof *pen);
	if (!pen)
		return NULL;
	pen->magic = PEN_MAGIC;
	pen->pen = NULL;
	GdipCreatePen1(0xFF000000 | (color & 0xFF) << 16 | (color & 0xFF00) | (color >> 16 & 0xFF), width, 0, &pen->pen);
	if (pen->pen && style > 0 && style < 5)
		GdipSetPenDashStyle(pen->pen, style);
	return pen;
}

int SetROP2(void *dc, int mode)
{
	int old = rop2;
	rop2 = mode;
	return old;
}

int MoveToEx(void *dc, int x, int y, int *previous)
{
	if (previous) {
		previous[0] = current_x;
		previous[1] = current_y;
	}
	current_x = x;
	current_y = y;
	return 1;
}

/* The DC's own graphics is busy while its HDC is out, so the line goes through a new one on the same target. */
int LineTo(void *dc, int x, int y)
{
	void *graphics = NULL;
	int drawn = current_pen && current_pen->pen && GdipCreateFromHDC(dc, &graphics) == 0
		&& GdipDrawLineI(graphics, current_pen->pen, current_x, current_y, x, y) == 0;
	if (graphics)
		GdipDeleteGraphics(graphics);
	current_x = x;
	current_y = y;
	return drawn;
}

/* winmm */

int PlaySound(const void *sound, void *module, unsigned flags) { return 1; }

/* winspool: this machine has no printer, so no printer opens. */

int OpenPrinter(const void *name, void **printer, void *defaults)
{
	*printer = NULL;
	return 0;
}

int DocumentProperties(void *hwnd, void *printer, const void *name, void *out, void *in, int mode) { return -1; }
int ClosePrinter(void *printer) { return 0; }

/* kernel32 */

void RtlMoveMemory(void *dest, const void *src, int size)
{
	memmove(dest, src, size);
}

/* msvcrt: the control word is kept, the floating-point unit is left as it is. */

unsigned _controlfp(unsigned value, unsigned mask)
{
	static unsigned word = 0x8001F;
	word = (word & ~mask) | (value & mask);
	return word;
}
