namespace RalveLia.Common.Images.Size32x32
{
    /// <summary>
    /// The framework's animated 32x32 images, for callers that ask for them here.
    /// </summary>
    public class Animation
    {
        public static System.Drawing.Bitmap Loading => ValraLin.Images.Size32x32.Animation.Loading;
    }
}
