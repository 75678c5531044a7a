using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace ValraLin.Print
{
    /// <summary>
    /// Hands a message to the user's own mail program through Simple MAPI, which opens it for the
    /// user to address and send.
    /// </summary>
    public class MAPI
    {
        private const int MAPI_LOGON_UI = 0x1;
        private const int MAPI_DIALOG = 0x8;

        private readonly List<string> attachments = new List<string>();

        public void AddAttachment(string path)
        {
            attachments.Add(path);
        }

        /// <summary>Opens the mail program's new message window; the result is the MAPI code, 0 when sent.</summary>
        public int SendMailPopup(string subject, string body)
        {
            var message = new MapiMessage { subject = subject, noteText = body };
            int size = Marshal.SizeOf(typeof(MapiFileDesc));
            IntPtr files = Marshal.AllocHGlobal(size * Math.Max(1, attachments.Count));
            try
            {
                for (int i = 0; i < attachments.Count; i++)
                {
                    var file = new MapiFileDesc { position = -1, path = attachments[i], name = Path.GetFileName(attachments[i]) };
                    Marshal.StructureToPtr(file, files + i * size, false);
                }

                message.fileCount = attachments.Count;
                message.files = attachments.Count > 0 ? files : IntPtr.Zero;
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_LOGON_UI | MAPI_DIALOG, 0);
            }
            finally
            {
                for (int i = 0; i < attachments.Count; i++)
                    Marshal.DestroyStructure(files + i * size, typeof(MapiFileDesc));
                Marshal.FreeHGlobal(files);
            }
        }

        [DllImport("MAPI32.DLL")]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position;
            public string path;
            public string name;
            public IntPtr type;
        }
    }
}
