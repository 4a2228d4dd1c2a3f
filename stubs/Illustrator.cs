// Stand-in for Illustrator, the COM type library of Adobe Illustrator, which this machine can't have. It holds only the
// members the colour picker's CopyToIllustrator calls: the application's open documents, the active document and its
// default fill colour, and the colour and RGB colour objects. Illustrator is one running program, so its open
// documents are kept in a static list; none is open until something adds one, and reading ActiveDocument with none
// open fails as it does in Illustrator.
namespace Illustrator
{
    using System.Collections.Generic;

    public interface Application
    {
        Documents Documents { get; }
        Document ActiveDocument { get; }
    }

    public class ApplicationClass : Application
    {
        private static readonly Documents documents = new Documents();

        public Documents Documents { get { return documents; } }

        public Document ActiveDocument
        {
            get
            {
                if (documents.Count == 0)
                    throw new System.InvalidOperationException("No document is open.");
                return documents.Items[documents.Count - 1];
            }
        }
    }

    public class Documents
    {
        public readonly List<Document> Items = new List<Document>();

        public int Count { get { return Items.Count; } }
    }

    public class Document
    {
        public Color DefaultFillColor { get; set; }
    }

    public interface Color
    {
        RGBColor RGB { get; set; }
    }

    public class ColorClass : Color
    {
        public RGBColor RGB { get; set; }
    }

    public interface RGBColor
    {
        double Red { get; set; }
        double Green { get; set; }
        double Blue { get; set; }
    }

    public class RGBColorClass : RGBColor
    {
        public double Red { get; set; }
        public double Green { get; set; }
        public double Blue { get; set; }
    }
}
