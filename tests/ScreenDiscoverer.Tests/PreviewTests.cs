/*
 * Tests CapturePreviewForm, which lists captures as nodes under group nodes of a tree and shows
 * each one in an MDI child. Capture runs a small screen capture through ImageCapturer2 and
 * ImageCapturer3, saving into a temporary folder, and hands both to ShowCapture. The tests then
 * drive the private tree, menu items and buttons through reflection and compare the node texts,
 * which end in "*" while a capture is unsaved. xUnit builds a new instance for each test, so every
 * test starts with an empty form and its own folder, both removed in Dispose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScreenDiscoverer.Capturer;
using ScreenDiscoverer.Capturer.Image;
using ScreenDiscoverer.Capturer.Preview;
using Xunit;

namespace ScreenDiscoverer.Tests
{
    public class PreviewTests : IDisposable
    {
        private readonly CapturePreviewForm form = new CapturePreviewForm();
        /// <summary>
        /// The GUID keeps the folders of concurrent test instances apart.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "PreviewTests" + Guid.NewGuid().ToString("N"))).FullName;

        public PreviewTests()
        {
            // Shown off the screen, so that tests reading screen pixels meanwhile don't see it.
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(3000, 0);
        }

        public void Dispose()
        {
            form.Dispose();
            // Recursive, so any saved images go with the folder.
            Directory.Delete(folder, true);
        }

        private T Field<T>(string name)
        {
            return TestForms.Field<T>(form, name);
        }

        private TreeView Tree { get { return Field<TreeView>("treeCaptures"); } }

        /// <summary>Captures a small screen area, as CapturerController.Capture does, and shows it in the preview.</summary>
        private ImageCapturer3 Capture(Sources source, Destinations destination)
        {
            var input = new ImageCapturer2(new SettingsInput { Source = source, Rectangle = new Rectangle(0, 0, 40, 30) });
            Assert.True(input.Capture());
            var output = new ImageCapturer3(new SettingsOutput { Destination = destination, saveFileNameMode = FileNameModes.Auto,
                saveSaveFolder = folder, savePrefix = "shot", saveFormat = ImageFormats.Png }, form);
            output.CanSave();
            // ShowCapture adds the capture's node and its MDI child.
            Assert.True(form.ShowCapture(input, output));
            return output;
        }

        private void Click(TreeNode node, string menu)
        {
            // Selected first, as the menu commands act on the selected node.
            Tree.SelectedNode = node;
            Field<MenuItem>(menu).PerformClick();
        }

        private void Press(string button)
        {
            TestForms.Raise(Field<BrataRex.BitmapButton>(button), "OnClick", EventArgs.Empty);
        }

        private string[] Groups()
        {
            // Flattens the tree to one "group:child,child" string per group, e.g. "Default:" for
            // an empty group.
            return Tree.Nodes.Cast<TreeNode>().Select(g => g.Text + ":" + string.Join(",", g.Nodes.Cast<TreeNode>().Select(n => n.Text))).ToArray();
        }

        [Fact]
        public void CapturesGoToTheDefaultGroupAndRegroupBySourceAndOutput()
        {
            Capture(Sources.Screen, Destinations.Clipboard);
            Capture(Sources.FixedRegion, Destinations.File);
            // Both go to Default, numbered in order and labelled with source and destination, with
            // FixedRegion shown as "F.Region".
            Assert.Equal(new[] { "Default:Image 1 (Screen->Clipboard)*,Image 2 (F.Region->File)*" }, Groups());
            Assert.Equal(2, form.MdiChildren.Length);

            // Grouping by source adds one group per source after Default, which is left empty but
            // kept.
            Click(Tree.Nodes[0], "menuGroupBySource");
            Assert.Equal(new[] { "Default:", "Screen:Image 1 (Screen->Clipboard)*", "F.Region:Image 2 (F.Region->File)*" }, Groups());

            // A single capture moves to its output's group; the emptied group can then be deleted.
            Click(Tree.Nodes[1].Nodes[0], "menuGroupByOutput");
            // Nodes[1] is the Screen group that the move above emptied; deleting it leaves
            // F.Region next, then the Clipboard group the move created.
            Click(Tree.Nodes[1], "menuDeleteGroup");
            // With Default selected, a new empty group named "New Group" is added at the end.
            Click(Tree.Nodes[0], "menuNewGroup");
            Assert.Equal(new[] { "Default:", "F.Region:Image 2 (F.Region->File)*", "Clipboard:Image 1 (Screen->Clipboard)*", "New Group:" }, Groups());

            // The default group is never deleted: its delete button is off.
            Tree.SelectedNode = Tree.Nodes[0];
            Press("btnDeleteGroup");
            Assert.Equal("Default", Tree.Nodes[0].Text);

            // A rename left with no new label (Escape) keeps the name.
            TreeNode capture = Tree.Nodes[1].Nodes[0];
            capture.BeginEdit();
            // A null label is how the tree reports an edit left without a change.
            TestForms.Raise(Tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(capture, null));
            Assert.Equal("Image 2 (F.Region->File)*", capture.Text);
        }

        [Fact]
        public void StoringMarksTheCaptureSavedAndCloseAllEmptiesThePreview()
        {
            ImageCapturer3 first = Capture(Sources.FixedRegion, Destinations.Clipboard);
            ImageCapturer3 second = Capture(Sources.FixedRegion, Destinations.Clipboard);
            // Two unsaved captures, neither stored yet.
            Assert.False(form.AllCapturesSaved());

            // The capture's action stores it, here to the clipboard, marks it saved and drops the
            // "*" from its label, while the second stays unsaved.
            Click(Tree.Nodes[0].Nodes[0], "menuAction");
            Assert.True(first.IsSaved);
            Assert.Equal("Image 1 (F.Region->Clipboard)", Tree.Nodes[0].Nodes[0].Text);
            Assert.False(form.AllCapturesSaved());

            Click(Tree.Nodes[0].Nodes[1], "menuReadyAction");
            Assert.True(second.IsSaved);
            Assert.True(form.AllCapturesSaved());

            // Close all on the group removes both captures and their MDI children; the Default
            // group stays.
            Click(Tree.Nodes[0], "menuCloseAll");
            Assert.Equal(new[] { "Default:" }, Groups());
            Assert.Empty(form.MdiChildren);
        }

        [Fact]
        public void AnAutomaticFileNameSkipsANameThePreviewAlreadyHolds()
        {
            ImageCapturer3 first = Capture(Sources.FixedRegion, Destinations.File);
            // The lookup is by full path, so a different file in the same folder does not count as
            // held.
            Assert.True(form.HasCaptureWithName(first.FileName));
            Assert.False(form.HasCaptureWithName(Path.Combine(folder, "other.png")));

            ImageCapturer3 second = Capture(Sources.FixedRegion, Destinations.File);
            // Automatic names are the prefix and a four-digit counter from 0001; the second
            // capture skips shot0001.png because the preview already holds it.
            Assert.EndsWith("shot0001.png", first.FileName);
            Assert.EndsWith("shot0002.png", second.FileName);
        }

        [Fact]
        public void ACaptureLargerThanItsWindowScrollsAndTheBarsGoWhenItFits()
        {
            // A 1000 x 800 image is larger than the new window's client area, so both scroll bars
            // show.
            var image = new ImagePreview(new Bitmap(1000, 800));
            using (var child = new PreviewForm(image))
            {
                Assert.True(TestForms.Field<bool>(child, "hsb_visible") && TestForms.Field<bool>(child, "vsb_visible"));
                // Moving the horizontal bar to 250 shifts the image's drawing offset to x = 250.
                TestForms.Field<HScrollBar>(child, "hsb").Value = 250;
                Assert.Equal(new Point(250, 0), image.ImageOffset);

                // Once the client area holds the whole image, the bars hide and the offset returns
                // to 0,0.
                child.ClientSize = new Size(1200, 1000);
                Assert.False(TestForms.Field<bool>(child, "hsb_visible") || TestForms.Field<bool>(child, "vsb_visible"));
                Assert.Equal(Point.Empty, image.ImageOffset);
            }
        }
    }
}
