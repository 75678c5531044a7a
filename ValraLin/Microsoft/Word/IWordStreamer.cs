/*
 * The interface has no access modifier and so is internal; implementers render their content into
 * the Stream they are given.
 */
using System.IO;

namespace ValraLin.Microsoft.Word
{
    interface IWordStreamer
    {
        void RenderToStream(Stream ms);
    }
}
