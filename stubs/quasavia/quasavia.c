/* Stand-in for the QuasaVia drawing program as a COM server, for Mono on Linux. Built into libole32.so by
 * stubs/Stubs.csproj; Mono looks for CoCreateInstance in ole32.dll when Interop.QuasaVia's ApplicationClass is
 * created, and finds this library through LD_LIBRARY_PATH.
 *
 * CoCreateInstance gives the Application object for ApplicationClass's CLSID. Each object is a COM object with a
 * vtable: IUnknown (slots 0-2), IDispatch (3-6, not implemented), then the members of its Interop.QuasaVia
 * interface in the order they are declared there, a property's get before its set. Only the members the colour
 * picker calls do something; the others are placeholder slots. QueryInterface answers the object's own interface,
 * IUnknown and IDispatch and refuses every other (IMarshal, IManagedObject, ...).
 *
 * The program holds one document with one shape, whose uniform fill colour is kept in a colour model (CMYK black
 * at first). ActiveShape is null until the shape is selected: QuasaViaSelectShape selects or deselects it, as a
 * click in the drawing program would. The objects live as long as the process, so AddRef and Release count
 * nothing. */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
typedef HRESULT (*method)();
typedef struct { const method *vtable; const GUID *iid; } object;

#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_FAIL ((HRESULT)0x80004005)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
/* Interop.QuasaVia's interfaces differ only in their first field. */
#define QUASAVIA_IID(first) { first, 0x8D23, 0x11D2, { 0x89, 0xE7, 0x00, 0x00, 0x86, 0x1E, 0xBB, 0xD6 } }

static const GUID CLSID_Application = { 0x19330100, 0x1F48, 0x11D3, { 0xB1, 0x98, 0x00, 0xA0, 0xC9, 0xE8, 0xA7, 0x9C } };
static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };
static const GUID IID_IDispatch = { 0x00020400, 0x0000, 0x0000, { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };
static const GUID IID_IDrawApplication = QUASAVIA_IID(0xF51A0000);
static const GUID IID_IDrawShape = QUASAVIA_IID(0xF51A000E);
static const GUID IID_IDrawFill = QUASAVIA_IID(0xF51A0051);
static const GUID IID_IDrawColor = QUASAVIA_IID(0xF51A0029);

enum { cdrCMYK = 2, cdrRGB = 5 };

static HRESULT QueryInterface(object *self, const GUID *iid, void **result)
{
	if (memcmp(iid, self->iid, sizeof(GUID)) && memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IDispatch, sizeof(GUID))) {
		*result = NULL;
		return E_NOINTERFACE;
	}
	*result = self;
	return S_OK;
}

static HRESULT AddRef(object *self) { return 1; }
static HRESULT Release(object *self) { return 1; }
static HRESULT NotImplemented(object *self) { return E_NOTIMPL; }

#define IUNKNOWN_IDISPATCH (method)QueryInterface, (method)AddRef, (method)Release, \
	NotImplemented, NotImplemented, NotImplemented, NotImplemented

/* The shape's fill colour: its model and the components in that model (CMYK 0-100, RGB 0-255). */
static int color_model = cdrCMYK;
static int32_t color_values[4] = { 0, 0, 0, 100 };
static int shape_selected;

static HRESULT GetRGBComponent(int index, int32_t *value)
{
	if (color_model != cdrRGB)
		return E_FAIL;
	*value = color_values[index];
	return S_OK;
}

static HRESULT SetRGBComponent(int index, int32_t value)
{
	if (color_model != cdrRGB)
		return E_FAIL;
	color_values[index] = value;
	return S_OK;
}

static HRESULT get_RGBRed(object *self, int32_t *value) { return GetRGBComponent(0, value); }
static HRESULT put_RGBRed(object *self, int32_t value) { return SetRGBComponent(0, value); }
static HRESULT get_RGBGreen(object *self, int32_t *value) { return GetRGBComponent(1, value); }
static HRESULT put_RGBGreen(object *self, int32_t value) { return SetRGBComponent(1, value); }
static HRESULT get_RGBBlue(object *self, int32_t *value) { return GetRGBComponent(2, value); }
static HRESULT put_RGBBlue(object *self, int32_t value) { return SetRGBComponent(2, value); }

static HRESULT ConvertToRGB(object *self)
{
	if (color_model == cdrCMYK) {
		int32_t black = color_values[3];
		for (int i = 0; i < 3; i++)
			color_values[i] = 255 * (100 - color_values[i]) * (100 - black) / 10000;
		color_values[3] = 0;
	}
	color_model = cdrRGB;
	return S_OK;
}

/* IDrawColor: RGBAssign, RGBRed, RGBGreen, RGBBlue, ConvertToRGB. */
static const method color_vtable[] = { IUNKNOWN_IDISPATCH, NotImplemented, (method)get_RGBRed, (method)put_RGBRed,
	(method)get_RGBGreen, (method)put_RGBGreen, (method)get_RGBBlue, (method)put_RGBBlue, (method)ConvertToRGB };
static object color = { color_vtable, &IID_IDrawColor };

static HRESULT get_UniformColor(object *self, object **value) { *value = &color; return S_OK; }

/* IDrawFill: UniformColor. */
static const method fill_vtable[] = { IUNKNOWN_IDISPATCH, (method)get_UniformColor };
static object fill = { fill_vtable, &IID_IDrawFill };

static HRESULT get_Fill(object *self, object **value) { *value = &fill; return S_OK; }

/* IDrawShape: Fill. */
static const method shape_vtable[] = { IUNKNOWN_IDISPATCH, (method)get_Fill };
static object shape = { shape_vtable, &IID_IDrawShape };

static HRESULT get_ActiveShape(object *self, object **value) { *value = shape_selected ? &shape : NULL; return S_OK; }

/* IDrawApplication: ActiveShape. */
static const method application_vtable[] = { IUNKNOWN_IDISPATCH, (method)get_ActiveShape };
static object application = { application_vtable, &IID_IDrawApplication };

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **result)
{
	if (memcmp(clsid, &CLSID_Application, sizeof(GUID))) {
		*result = NULL;
		return REGDB_E_CLASSNOTREG;
	}
	return QueryInterface(&application, iid, result);
}

/* Selects (selected != 0) or deselects the document's shape, as a click in the drawing program would. */
void QuasaViaSelectShape(int selected)
{
	shape_selected = selected;
}
