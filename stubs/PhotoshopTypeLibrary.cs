// Stand-in for PhotoshopTypeLibrary, the COM type library of Adobe Photoshop, which this machine can't have. It holds
// only the members the colour picker's CopyToPhotoshop calls: action descriptors, references and a control that plays
// them. Playing 'setd' on a reference to the foreground colour ('Clr ' / 'FrgC') with a 'T   ' object of class 'RGBC'
// sets the foreground colour from its 'Rd  ', 'Grn ' and 'Bl  ' values. Photoshop is one running program, so its
// foreground colour is kept in static fields, where a test reads back the colour it received.
namespace PhotoshopTypeLibrary
{
    using System.Collections.Generic;

    public interface PhotoshopApplication
    {
        IActionDescriptor MakeDescriptor();
        IActionReference MakeReference();
        IActionControl MakeControlObject();
    }

    public interface IActionDescriptor
    {
        void PutDouble(int key, double value);
        void PutReference(int key, IActionReference reference);
        void PutObject(int key, int classID, IActionDescriptor value);
    }

    public interface IActionReference
    {
        void PutProperty(int desiredClass, int value);
    }

    public interface IActionControl
    {
        void Play(int eventID, IActionDescriptor descriptor, int dialogOptions);
    }

    public class PhotoshopApplicationClass : PhotoshopApplication
    {
        // Foreground colour of the running Photoshop
        public static double ForegroundRed, ForegroundGreen, ForegroundBlue;

        public IActionDescriptor MakeDescriptor() { return new ActionDescriptor(); }
        public IActionReference MakeReference() { return new ActionReference(); }
        public IActionControl MakeControlObject() { return new ActionControl(); }

        private class ActionDescriptor : IActionDescriptor
        {
            public readonly Dictionary<int, object> Values = new Dictionary<int, object>();
            public int ClassID;

            public void PutDouble(int key, double value) { Values[key] = value; }
            public void PutReference(int key, IActionReference reference) { Values[key] = reference; }
            public void PutObject(int key, int classID, IActionDescriptor value)
            {
                ((ActionDescriptor)value).ClassID = classID;
                Values[key] = value;
            }
        }

        private class ActionReference : IActionReference
        {
            public int DesiredClass, Property;

            public void PutProperty(int desiredClass, int value) { DesiredClass = desiredClass; Property = value; }
        }

        private class ActionControl : IActionControl
        {
            // Four-character codes, as ints: 'setd', 'null', 'T   ', 'RGBC', 'Clr ', 'FrgC', 'Rd  ', 'Grn ', 'Bl  '
            const int Set = 0x73657464, Null = 0x6e756c6c, To = 0x54202020, RGBColor = 0x52474243;
            const int Color = 0x436c7220, Foreground = 0x46726743, Red = 0x52642020, Green = 0x47726e20, Blue = 0x426c2020;

            public void Play(int eventID, IActionDescriptor descriptor, int dialogOptions)
            {
                var d = (ActionDescriptor)descriptor;
                var target = (ActionReference)d.Values[Null];
                var color = (ActionDescriptor)d.Values[To];
                if (eventID != Set || target.DesiredClass != Color || target.Property != Foreground || color.ClassID != RGBColor)
                    throw new System.ArgumentException("The stand-in plays only 'setd' of the foreground RGB colour.");
                ForegroundRed = (double)color.Values[Red];
                ForegroundGreen = (double)color.Values[Green];
                ForegroundBlue = (double)color.Values[Blue];
            }
        }
    }
}
