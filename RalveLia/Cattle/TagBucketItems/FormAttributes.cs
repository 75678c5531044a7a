using System;

namespace RalveLia.Cattle.TagBucketItems
{
    /// <summary>
    /// The window size a form asks for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormAttribute : Attribute
    {
        public int WindowWidth { get; set; }
        public int WindowHeight { get; set; }
    }

    /// <summary>
    /// A form's title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TitleAttribute : Attribute
    {
        public TitleAttribute(string title) { Title = title; }
        public string Title { get; }
    }

    /// <summary>
    /// Sizes and states of the images named by ImagesAttribute.
    /// </summary>
    public static class FormImages
    {
        public enum ImageSize { Size24X24, Size48X48 }
        public enum ImageType { Normal, Disabled }
    }

    /// <summary>
    /// One image of a form, by size and state, named by its embedded resource.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ImagesAttribute : Attribute
    {
        public ImagesAttribute(FormImages.ImageSize size, FormImages.ImageType type, string resource)
        {
            Size = size;
            Type = type;
            Resource = resource;
        }

        public FormImages.ImageSize Size { get; }
        public FormImages.ImageType Type { get; }
        public string Resource { get; }
    }
}
