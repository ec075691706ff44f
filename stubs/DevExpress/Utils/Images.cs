// Stand-in for DevExpress (DevExpress.Utils.Svg, DevExpress.Images): image holders; missing art is a blank placeholder.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        /// <summary>
        /// Each factory ignores its input and returns an empty image, whereas DevExpress parses the
        /// SVG data.
        /// </summary>
        public static SvgImage FromResources(string name, System.Reflection.Assembly assembly) { return new SvgImage(); }
        public static SvgImage FromFile(string path) { return new SvgImage(); }
        public static SvgImage FromStream(System.IO.Stream stream) { return new SvgImage(); }
        public static implicit operator SvgImage(byte[] data) { return new SvgImage(); }
    }
}

namespace DevExpress.Utils
{
    public class ImageCollectionStreamer { }

    public class ImageCollection : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public ImageCollection() { }
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollection(System.ComponentModel.IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public ImageCollectionStreamer ImageStream { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void InsertGalleryImage(string name, string id, Image image, int index) { if (index < 0 || index > Images.Count) index = Images.Count; Images.Insert(index, image ?? Blank.Image(ImageSize)); }
        /// <summary>
        /// This inserts blank art instead of loading the named resource, and it records no key name
        /// for it.
        /// </summary>
        public void InsertImage(int index, string name, Type resourceType, string resourceName)
        {
            if (index < 0 || index > Images.Count) index = Images.Count;
            Images.Insert(index, Blank.Image(ImageSize));
        }
        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            if (index < 0 || index > Images.Count) index = Images.Count;
            Images.Insert(index, image ?? Blank.Image(ImageSize));
            Images.SetKeyName(index, name);
        }
    }

    public class SvgImageCollection : System.ComponentModel.Component
    {
        public SvgImageCollection() { }
        public SvgImageCollection(System.ComponentModel.IContainer container) { container?.Add(this); }
        public void Add(string name, Svg.SvgImage image) { }
        public void Add(string name, string resourceName) { }
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { keys[index] = name; }
        public Image this[string name] { get { foreach (var k in keys) if (k.Value == name && k.Key < Count) return this[k.Key]; return null; } }
    }

    /// <summary>Blank placeholder art.</summary>
    public static class Blank
    {
        public static Image Image(Size size) { return new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height)); }
    }
}

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        /// <summary>
        /// Any name or id gives a new blank 16 by 16 image, and the size asked for in GetImageById
        /// is ignored.
        /// </summary>
        public Image GetImage(string name) { return Utils.Blank.Image(new Size(16, 16)); }
        public Image GetImageById(string id, Utils.Design.ImageSize size, Utils.Design.ImageType type) { return GetImage(id); }
    }
}

namespace DevExpress.Utils.Design
{
    public enum ImageSize { Size16x16, Size32x32 }
    public enum ImageType { Colored, GrayScaled, Office2013 }
}
