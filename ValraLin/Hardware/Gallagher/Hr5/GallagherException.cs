/*
 * Exception that carries only a message, passed unchanged to the base Exception.
 */
using System;
using System.Xml.Serialization;

namespace ValraLin.Hardware.Gallagher.Hr5
{
    public class GallagherException : Exception
    {
        public GallagherException(string msg) : base(msg)
        { }
    }
}
