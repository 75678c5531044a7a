/*
 * Decodes the base64 brand logo held in settings into a new Bitmap, or gives null when the setting
 * is empty or the data fails to decode.
 */
using System;
using System.Drawing;
using System.IO;
using RalveLia.Data;
using ValraLin.Data;

namespace RalveLia.Common.Images.Brand
{
    public class Branding
    {
        public static Image LargeLogo
        {
            get
            {
                if ( Settings.Brand.LargeLogo.Empty() )
                    return null;
                try
                {
                    // The Bitmap copy outlives the disposed stream and source image; bad base64 or
                    // non-image bytes fall through to the catch.
                    using ( MemoryStream memoryStream = new MemoryStream( Convert.FromBase64String( Settings.Brand.LargeLogo ) ) )
                    using ( Image image = Image.FromStream( memoryStream ) )
                        return new Bitmap( image );
                }
                catch
                {
                    return null;
                }
            }
        }
    }
}
