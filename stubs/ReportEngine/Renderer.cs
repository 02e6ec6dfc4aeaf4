// Stand-in for the report engine: the "printer" and its preview show the pages as text, with the
// names of the image loaders that hold a picture for each page's row.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jp.co.systembase.report.renderer.gdi.imageloader;

namespace jp.co.systembase.report.renderer
{
    /// <summary>Pictures by row index.</summary>
    public class ImageMap : Dictionary<int, Image> { }
}

namespace jp.co.systembase.report.renderer.exceptions
{
    /// <summary>The program names this namespace in a using; nothing in it is called.</summary>
    internal static class NamespaceMarker { }
}

namespace jp.co.systembase.report.renderer.gdi
{
    public class Printer
    {
        public ReportPages Pages { get; }
        public Dictionary<string, GdiImageLoader> ImageLoaderMap { get; } = new Dictionary<string, GdiImageLoader>();

        public Printer(ReportPages pages)
        {
            Pages = pages;
        }
    }

    /// <summary>Every page's text one after another, each followed by its images' loader names.</summary>
    public class FmPrintPreview : Form
    {
        public bool StartUpZoomFit { get; set; }

        public FmPrintPreview(Printer printer)
        {
            Text = "Print preview";
            Size = new Size(640, 720);
            var text = printer.Pages.Select((page, i) => page + "images: " + string.Join(", ",
                printer.ImageLoaderMap.Where(l => l.Value.ImageMap.ContainsKey(i)).Select(l => l.Key)) + "\r\n");
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                Text = string.Join("\r\n", text) });
        }
    }
}

namespace jp.co.systembase.report.renderer.gdi.imageloader
{
    public class GdiImageLoader
    {
        public ImageMap ImageMap { get; }

        public GdiImageLoader(ImageMap imageMap)
        {
            ImageMap = imageMap;
        }
    }
}
