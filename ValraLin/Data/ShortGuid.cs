/*
 * Pairs a Guid with a 22-character, URL-friendly Base64 text of its 16 bytes and keeps the two in
 * step. Each constructor and setter fills one field and derives the other through Encode or
 * Decode. Equality and hashing use the Guid alone, and implicit conversions let the struct stand
 * in for a string or a Guid.
 */
using System;

namespace ValraLin.Data
{
    public struct ShortGuid
    {
        public static readonly ShortGuid Empty = new ShortGuid(Guid.Empty);

        Guid _guid;
        string _value;

        public ShortGuid(string value)
        {
            _value = value;
            _guid = Decode(value);
        }

        public ShortGuid(Guid guid)
        {
            _value = Encode(guid);
            _guid = guid;
        }

        public Guid Guid
        {
            get { return _guid; }
            set
            {
                // Re-encoding is skipped when the Guid is unchanged, and likewise decoding in the
                // Value setter.
                if (value != _guid)
                {
                    _guid = value;
                    _value = Encode(value);
                }
            }
        }

        public string Value
        {
            get { return _value; }
            set
            {
                if (value != _value)
                {
                    _value = value;
                    _guid = Decode(value);
                }
            }
        }

        public override string ToString()
        {
            return _value;
        }

        public override bool Equals(object obj)
        {
            if (obj is ShortGuid) return _guid.Equals(((ShortGuid)obj)._guid);
            if (obj is Guid) return _guid.Equals((Guid)obj);
            // A string is first converted to a ShortGuid, which decodes it, and is then compared
            // by Guid.
            if (obj is string) return _guid.Equals(((ShortGuid)(string)obj)._guid);
            return false;
        }

        public override int GetHashCode()
        {
            return _guid.GetHashCode();
        }

        public static ShortGuid NewGuid()
        {
            return new ShortGuid(Guid.NewGuid());
        }

        public static string Encode(string value)
        {
            Guid guid = new Guid(value);
            return Encode(guid);
        }

        public static string Encode(Guid guid)
        {
            // 16 bytes give 24 Base64 characters ending in "==". '/' and '+' become '_' and '-',
            // which are safe in URLs and file names, and the Substring drops the padding to leave
            // 22.
            string encoded = Convert.ToBase64String(guid.ToByteArray());
            encoded = encoded
                .Replace("/", "_")
                .Replace("+", "-");
            return encoded.Substring(0, 22);
        }

        public static Guid Decode(string value)
        {
            // Reverses Encode: the two characters are swapped back and "==" is restored, giving 24
            // characters that decode to the 16 bytes the Guid constructor needs.
            value = value.Replace("_", "/").Replace("-", "+");
            byte[] buffer = Convert.FromBase64String(value + "==");
            return new Guid(buffer);
        }

        public static bool operator ==(ShortGuid x, ShortGuid y)
        {
            if (ReferenceEquals(x, null)) return ReferenceEquals(y, null);
            return x._guid == y._guid;
        }

        public static bool operator !=(ShortGuid x, ShortGuid y)
        {
            return !(x == y);
        }

        public static implicit operator string(ShortGuid shortGuid)
        {
            return shortGuid._value;
        }

        public static implicit operator Guid(ShortGuid shortGuid)
        {
            return shortGuid._guid;
        }

        public static implicit operator ShortGuid(string shortGuid)
        {
            return new ShortGuid(shortGuid);
        }

        public static implicit operator ShortGuid(Guid guid)
        {
            return new ShortGuid(guid);
        }
    }
}
