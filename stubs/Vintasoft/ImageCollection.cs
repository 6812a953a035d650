// Stand-in for Vintasoft Imaging (not served here): a collection of document pages. Adding a PDF
// file loads one image per page, counted from the file's /Type /Page objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Vintasoft.Imaging
{
    /// <summary>One page of a source file.</summary>
    public class VintasoftImage : IDisposable
    {
        public VintasoftImage(string sourceFile, int pageIndex)
        {
            SourceFile = sourceFile;
            PageIndex = pageIndex;
        }

        public string SourceFile { get; private set; }
        public int PageIndex { get; private set; }

        public void Dispose()
        {
        }
    }

    public class ImageCollection
    {
        // "/Type /Page" but not "/Type /Pages" (the page tree node).
        static readonly Regex PageObject = new Regex(@"/Type\s*/Page(?![A-Za-z])", RegexOptions.Compiled);
        readonly List<VintasoftImage> _images = new List<VintasoftImage>();

        public VintasoftImage this[int index]
        {
            get { return _images[index]; }
        }

        public int Count
        {
            get { return _images.Count; }
        }

        public void Add(string filename)
        {
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(filename));
            if (!text.StartsWith("%PDF-"))
                throw new InvalidDataException("Not a PDF file: " + filename);
            int pages = PageObject.Matches(text).Count;
            if (pages == 0)
                throw new InvalidDataException("The PDF file has no pages: " + filename);
            for (int i = 0; i < pages; i++)
                _images.Add(new VintasoftImage(filename, i));
        }

        public void ClearAndDisposeItems()
        {
            foreach (VintasoftImage image in _images)
                image.Dispose();
            _images.Clear();
        }
    }
}
