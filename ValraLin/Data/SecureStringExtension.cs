/*
 * Copies a SecureString's characters into an ordinary string through an unmanaged Unicode buffer,
 * which the finally block zeroes and frees even if the copy throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ValraLin.Data
{
  public static class SecureStringExtension
  {
    public static string Unsecure(this SecureString value)
    {
      IntPtr unmanagedCopy = IntPtr.Zero;
      try
      {
        unmanagedCopy = Marshal.SecureStringToGlobalAllocUnicode(value);
        return Marshal.PtrToStringUni(unmanagedCopy);
      }
      finally
      {
        Marshal.ZeroFreeGlobalAllocUnicode(unmanagedCopy);
      }
    }
  }
}
