using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ValraLin.Data
{
  public static class SecureStringExtension
  {
    public static string Unsecure(this SecureString value)
    {
      IntPtr num = IntPtr.Zero;
      try
      {
        num = Marshal.SecureStringToGlobalAllocUnicode(value);
        return Marshal.PtrToStringUni(num);
      }
      finally
      {
        // The unmanaged copy is zeroed before it is freed. The returned managed string remains.
        Marshal.ZeroFreeGlobalAllocUnicode(num);
      }
    }
  }
}
