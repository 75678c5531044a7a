/*
 * Defines the tag ID types returned by the reader classes, plus the bit-level codecs that convert
 * them to and from 128-bit and 64-bit transponder streams. ISO11784 keeps every ID field packed in
 * one 64-bit AID value plus a 3-byte trailer, and its properties are masks and shifts over that
 * value. CreateFDXB, ParseFDXB, CreateHDX and TagBytes all serialise the same 11 bytes: 8 AID
 * bytes lowest first, then the trailer. ID64 holds a 5-byte ID and converts it to and from a
 * 64-bit frame of 4-bit groups with check bits. Tag.ToString returns Id, so each subclass's Id
 * format is also its display form.
 */
using System;
using System.Text;
using System.Collections;

namespace DeviceSDK
{
    /// <summary>
    /// a card tag id. tag has a prop ,'Id'
    /// </summary>
    public abstract class Tag
    {
        #region properties
        /// <summary>
        /// it returns the tag id . for animal id could be ansi Id or one of its drived id. for RFID id could be any printable string. due to the identity card tag has an name and picture for it. id is just for unique identifier
        /// </summary>
        public abstract string Id
        {
            get;
        }
        #endregion
        #region Methods
        public override string ToString()
        {
            return Id;
        }
        #endregion
        #region constructor
        protected Tag()
        {
        }
        #endregion
    }
    /// <summary>
    /// iso-11784/5,149 bits
    /// AID:country,national
    /// </summary>
    public class ISO11784:Tag
    {
        #region members definition 

        /// <summary>
        /// Holds every ID field in one value: bit 63 AnimalTag, bits 60-62 RetaggingCount, 55-59
        /// UserInfo, 49-54 Reserved2004, 48 DataTag, 38-47 Country and 0-37 National. Reserved1996
        /// covers bits 49-62. A new instance starts with only bit 63 set.
        /// </summary>
        private ulong m_AID = 0x8000000000000000;
        /// <summary>
        /// Three trailer bytes that follow the check value in FDX-B frames and form bytes 8-10 of
        /// TagBytes.
        /// </summary>
        private byte[] m_trailer = new byte[3];

        #endregion
        #region Constructor
        public ISO11784()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ISO11784"/> class.
        /// </summary>
        /// <param name="iCountry">The i country.</param>
        /// <param name="iNational">The i national.</param>
        public ISO11784(short iCountry, long iNational)
        {
            // Setting Reserved1996 to 0 clears bits 49-62, so RetaggingCount, UserInfo and
            // Reserved2004 start at 0. Bit 63 from the field initialiser stays set.
            Country = iCountry;
            National = iNational;
            Reserved1996 = 0;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ISO11784"/> class.
        /// </summary>
        /// <param name="iCountry">The i country.</param>
        /// <param name="iNational">The i national.</param>
        /// <param name="iReserved1996">The i reserved1996.</param>
        public ISO11784(short iCountry, long iNational,short iReserved1996)
        {
            Country = iCountry;
            National = iNational;
            Reserved1996 = iReserved1996;
        }
        public ISO11784(ulong nAId)
        {
            m_AID = nAId;
        }
        /// <summary>
        /// Copies the AID and the three trailer bytes into this instance's own trailer array, so
        /// the two objects do not share it.
        /// </summary>
        public ISO11784(ISO11784 oAId)
        {
            m_AID = oAId.AID;
            this.Trailer[0] = oAId.Trailer[0];
            this.Trailer[1] = oAId.Trailer[1];
            this.Trailer[2] = oAId.Trailer[2];
        }

        #endregion
        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        #region Properties
        public override string Id
        {
            get
            {
                // Pads Country to 3 digits and National to 12. For example, Country 528 and
                // National 1234567 give "528000001234567", and ParseAID reads this 15-character
                // form back.
                return string.Format("{0:d3}{1:d12}", Country, National);
            }
        }
        public string ToString(string strFormat)
        {
            ushort unationhigh,unationhigh1, unationlow1, unationlow;
            long lnation = this.National;
            // Splits National into four 3-digit groups for format arguments {1} to {4}, with
            // Country as {0}. For example, 274877906943 gives 274, 877, 906 and 943. The largest
            // 38-bit National fits, since its top group is at most 274.
            unationhigh = (ushort)(lnation / 1000000000);
            unationhigh1 = (ushort)((lnation / 1000000)%1000);
            unationlow1 = (ushort)((lnation / 1000) % 1000);
            unationlow = (ushort)(lnation % 1000);

            return string.Format(strFormat, Country, unationhigh, unationhigh1,unationlow1,unationlow);
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public short Country
        {
            get
            {
                // Shifting left by 16 drops bits 48-63, and shifting right by 54 then leaves bits
                // 38-47, the 10-bit country.
                return (short)((m_AID<<(64-48))>> (64-10));
            }
            set
            {
                // Only the low 10 bits of value are kept, so 1024 is stored as 0. The mask clears
                // bits 38-47 before the new bits are merged in, leaving every other field
                // untouched.
                ulong uTemp = (ulong)(value & 0x03FF);
                uTemp <<= 38;
                uTemp |= (m_AID & 0xffff003fffffffff);
                m_AID = uTemp;
            }
        }
   
        /// <summary>
        /// Gets or sets the national.
        /// </summary>
        /// <value>The national.</value>
        public long National
        {
            get
            {
                // Keeps bits 0-37, so the result is never negative and at most 274877906943.
                return (long)((m_AID << (64 - 38)) >> (64 - 38)) ;
            }
            set
            {
                // Values wider than 38 bits are truncated; for example, 2^38 is stored as 0.
                ulong uTemp = (ulong)(value & 0x0000003fffffffff);
                uTemp |= (m_AID & 0xffffffc000000000);
                m_AID = uTemp;
            }
        }

        /// <summary>
        /// Gets or sets the reserved1996.
        /// </summary>
        /// <value>The reserved1996.</value>
        public short Reserved1996
        {
            get
            {
                // Reads the 14 bits 49-62. RetaggingCount, UserInfo and Reserved2004 split that
                // same range between them, so writing one view changes the others.
                return (short)((m_AID<<(64-63))>> (64-14));
            }
            set
            {
                ulong uTemp = (ulong)(value & 0x00003fff);
                uTemp <<= 49;
                uTemp |= (m_AID & 0x8001ffffffffffff);
                m_AID = uTemp;
            }
        }
   /// <summary>
        /// Gets or sets a value indicating whether [animal tag].
        /// </summary>
        /// <value><c>true</c> if [animal tag]; otherwise, <c>false</c>.</value>
        public bool AnimalTag
        {
            get
            {
                if ((m_AID & 0x8000000000000000) != 0)
                    return true;
                return false;
            }
            set
            {
                if (value)
                    m_AID |= 0x8000000000000000;
                else
                    m_AID &= 0x7fffffffffffffff;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is data tag.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is data tag; otherwise, <c>false</c>.
        /// </value>
        public bool DataTag
        {
            get
            {
                // Bit 48, just above Country.
                if ((m_AID & 0x1000000000000) != 0)
                    return true;
                return false;
            }
            set
            {
                if (value)
                    m_AID |= 0x1000000000000;
                else
                    m_AID &= 0xfffeffffffffffff;
            }
        }
        /// <summary>
        /// Gets or sets the retagging count.
        /// </summary>
        /// <value>The retagging count.</value>
        public byte RetaggingCount
        {
            get
            {
                // Bits 60-62; the left shift by 1 removes AnimalTag first.
                return (byte)((m_AID<<(64-63))>> (64-3));
            }
            set
            {
                ulong uTemp = (ulong)(value & 0x07);
                uTemp <<= 60;
                uTemp |= (m_AID & 0x8fffffffffffffff);
                m_AID = uTemp;
            }
        }
        /// <summary>
        /// Gets or sets the user info.
        /// </summary>
        /// <value>The user info.</value>
        public byte UserInfo
        {
            get
            {
                // Bits 55-59.
                return (byte)((m_AID<<(64-60))>>(64-5));                
            }
            set
            {
                ulong uTemp = (ulong)(value & 0x1f);
                uTemp <<= 55;
                // The mask clears bits 55-59 and keeps bits 60-63 and 0-54.
                uTemp |= (m_AID&0xf07fffffffffffff);
                m_AID = uTemp;
            }
        }
        /// <summary>
        /// Gets or sets the reserved2004.
        /// </summary>
        /// <value>The reserved2004.</value>
        public byte Reserved2004
        {
            get
            {
                // Bits 49-54.
                return (byte)((m_AID<<(64-55))>>(64-6));                
            }
            set
            {
                ulong uTemp = (ulong)(value & 0x3f);
                uTemp <<= 49;
                uTemp |= (m_AID & 0xff81ffffffffffff);
                m_AID = uTemp;
            }
        }
        /// <summary>
        /// Gets or sets the AID.
        /// </summary>
        public ulong AID
        {
            get
            {
                return m_AID;
            }
            set
            {
                m_AID = value;
            }
        }

        #endregion 

        #region
        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            // Returns to the initial state: only bit 63 set and a zero trailer.
            m_AID = 0x8000000000000000;
            this.Trailer[0] = this.Trailer[1] = this.Trailer[2] = 0;

        }
        /// <summary>
        /// Parses the AID.
        /// </summary>
        /// <param name="strId">The STR id.</param>
        /// <returns></returns>
        public static ISO11784 ParseAID(string strId)
        {
            short iCountry;
            long iNational;
            // Expects the 15-digit Id layout. A shorter string makes Substring throw, and
            // non-digits make Parse throw. A country above 1023 or a national wider than 38 bits
            // is cut by the property setters.
            iCountry = short.Parse(strId.Substring(0, 3));
            iNational = long.Parse(strId.Substring(3, 12));
            return new ISO11784(iCountry, iNational);
        }
        /// <summary>
        /// Gets the trailer.
        /// </summary>
        /// <value>The trailer.</value>
        public byte[] Trailer
        {
            get
            {
                return m_trailer;
            }
        }
        /// <summary>
        /// Gets or sets the tag bytes.
        /// </summary>
        /// <value>The tag bytes.</value>
        public byte[] TagBytes
        {
            get
            {
                // Bytes 0-7 are the AID, lowest byte first, and bytes 8-10 are the trailer. A new
                // array is built on each get, so changing it does not change the tag.
                byte[] buffer = new byte[11];
                buffer[0] = (byte)(m_AID & 0xff);
                buffer[1] = (byte)((m_AID >> 8) & 0xff);
                buffer[2] = (byte)((m_AID >> 16) & 0xff);
                buffer[3] = (byte)((m_AID >> 24) & 0xff);
                buffer[4] = (byte)((m_AID >> 32) & 0xff);
                buffer[5] = (byte)((m_AID >> 40) & 0xff);
                buffer[6] = (byte)((m_AID >> 48) & 0xff);
                buffer[7] = (byte)((m_AID >> 56) & 0xff);
                buffer[8] = m_trailer[0];
                buffer[9] = m_trailer[1];
                buffer[10] = m_trailer[2];
                return buffer;
            }
            set
            {
                // Only value[0] to value[7] are read into the AID, and the trailer is left as it
                // was. An array shorter than 8 bytes throws IndexOutOfRangeException.
                this.m_AID = value[0];
                this.m_AID |= (ulong)value[1] << 8;
                this.m_AID |= (ulong)value[2] << 16;
                this.m_AID |= (ulong)value[3] << 24;
                this.m_AID |= (ulong)value[4] << 32;
                this.m_AID |= (ulong)value[5] << 40;
                this.m_AID |= (ulong)value[6] << 48;
                this.m_AID |= (ulong)value[7] << 56;
            }
        }
        /// <summary>
        /// Parses the FDXB.
        /// </summary>
        /// <param name="oBits">The o bits.</param>
        /// <returns></returns>
        public static ISO11784 ParseFDXB(BitArray oBits)
        {
            int z;
            byte[] data = new byte[13];
            ISO11784 oIso;
            int iStoredCrc;
            int iCrc;

            int i;
            int sPosition = 0;
            int ePosition = -1;
            // Going 10 bits past the end lets a header that wraps around the end of the stream be
            // found.
            for (i = 0; i < (oBits.Length + 10); i++)
            {
                if (oBits[i % oBits.Length] == true)
                {
                    // A one after exactly 10 zeros marks the header. A one after more or fewer
                    // zeros restarts the count. ePosition becomes the index of the bit after that
                    // one.
                    if (sPosition == 10)
                    {
                        ePosition = i + 1;
                        break;
                    }
                    else
                    {
                        sPosition = 0;
                    }
                }
                else
                {
                    sPosition++;
                }
            }
            if (ePosition < 0)
            {
                return null;
            }

            Array.Clear(data, 0, data.Length);
            // Reads 13 groups of 8 data bits, lowest bit first, each followed by a bit that must
            // be 1. That is 11 header bits plus 13 × 9 = 128 bits, matching CreateFDXB, with
            // positions wrapping modulo the stream length.
            for (i = 0; i < 13; i++)
            {
                for (z = 0; z < 8; z++)
                {
                    if (oBits[ePosition % oBits.Length] == true)
                    {
                        // (i*8+z)/8 equals i and (i*8+z)%8 equals z, so this sets bit z of byte i.
                        data[(i * 8 + z) / 8] |= (byte)(1 << ((i * 8 + z) % 8));
                    }
                    ePosition++;
                }
                if (oBits[ePosition % oBits.Length] == false)
                {
                    return null;
                }
                ePosition++;
            }

            // The check value over the 8 AID bytes must match bytes 8 and 9, low byte first. For
            // example, a computed 0x1234 needs data[8] = 0x34 and data[9] = 0x12.
            iCrc = Miscellaneous.Assistant.GetCrc16L(data, 0, 8);

            iStoredCrc = data[8] + data[9] * 256;
            if (iCrc != iStoredCrc)
            {
                return null;
            }

            oIso = new ISO11784();
            oIso.AID = BitConverter.ToUInt64(data, 0);
            oIso.Trailer[0] = data[10];
            oIso.Trailer[1] = data[11];
            oIso.Trailer[2] = data[12];
            return oIso;
        }
        /// <summary>
        /// Creates the FDXB.
        /// </summary>
        /// <returns></returns>
 
        public virtual BitArray CreateFDXB()
        {
            // Builds the inverse of ParseFDXB. Bits 0-9 are zero and bit 10 is one. From bit 11
            // come each of the 13 bytes, lowest bit first, each followed by a one bit, ending
            // exactly at bit 127.
            BitArray fdxb = new BitArray(128);
            byte[] buff = new byte[13];
            int iCrc;
            int i, j;
            byte[] aidBytes;
            aidBytes = BitConverter.GetBytes(AID);
            Array.Copy(aidBytes, buff, 8);

            // The check value over the AID bytes is stored low byte first in buff[8] and buff[9].
            iCrc = Miscellaneous.Assistant.GetCrc16L(aidBytes, 0, 8);

            buff[8] = (byte)iCrc;
            buff[9] = (byte)(iCrc >> 8);
            buff[10] = Trailer[0];
            buff[11] = Trailer[1];
            buff[12] = Trailer[2];

            fdxb.SetAll(false);
            fdxb.Set(10, true);

            int from;
            from = 11;
            for (i = 0; i < 13; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    if ((buff[i] & (1 << j)) != 0)
                    {
                        fdxb.Set(from, true);
                    }
                    from++;
                }
                fdxb.Set(from, true);
                from++;
            }

            return fdxb;
        }
        /// <summary>
        /// Creates the HDX.
        /// </summary>
        /// <returns></returns>
        public BitArray CreateHDX()
        {
            BitArray hdx = new BitArray(128);

            byte[] buff = new byte[13];
            int iCrc;
            int i, j;
            byte[] aidBytes;
            aidBytes = BitConverter.GetBytes(AID);

            Array.Copy(aidBytes, buff, 8);

            iCrc = Miscellaneous.Assistant.GetCrc16L(aidBytes, 0, 8);

            buff[8] = (byte)iCrc;
            buff[9] = (byte)(iCrc >> 8);
            // Without DataTag the trailer is replaced by 0x7E, 0, 0; with DataTag the stored
            // trailer is used.
            if (DataTag == false)
            {
                buff[10] = (byte)0x7E;
                buff[11] = 0;
                buff[12] = 0;
            }
            else
            {
                buff[10] = Trailer[0];
                buff[11] = Trailer[1];
                buff[12] = Trailer[2];
            }

            hdx.SetAll(false);

            // Bits 0-16 and bit 23 stay zero, and bits 17-22 are set. Data starts at bit 24: the
            // 13 bytes go lowest bit first with no separator bits, 104 bits ending at bit 127.
            hdx.Set(16, false);
            for (i = 17; i <= 22; i++)
            {
                hdx.Set(i, true);
            }

            int from;
            from = 24;

            for (i = 0; i < 13; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    if ((buff[i] & (1 << j)) != 0)
                    {
                        hdx.Set(from, true);
                    }
                    from++;
                }
            }

            return hdx;
        }

        #endregion
    }
    /// <summary>
    /// Hdx Id, 128 bit
    /// </summary>
    public class HDX : ISO11784
    {
        #region constructor and destructor
        public HDX()
        {
        }
        public HDX(short iCountry, long iNational)
            : base(iCountry, iNational)
        {
        }
        public HDX(short iCountry, long iNational, short iReserved1996)
            : base(iCountry, iNational, iReserved1996)
        {
        }
        public HDX(UInt64 nAId)
            : base(nAId)
        {
        }
        public HDX(ISO11784 oAId)
            : base(oAId)
        {
        }
        #endregion
    }
    /// <summary>
    /// fdxb Id, 128bit
    /// </summary>
    public class FDXB : ISO11784
    {

        #region constructor and destructor
        public FDXB()
        {
        }
        public FDXB(short iCountry, long iNational)
            : base(iCountry, iNational)
        {
        }
        public FDXB(short iCountry, long iNational, short iReserved1996)
            : base(iCountry, iNational, iReserved1996)
        {
        }
        public FDXB(UInt64 nAId)
            : base(nAId)
        {
        }
        public FDXB(ISO11784 oAId)
            : base(oAId)
        {
        }
        #endregion
    }

    /// <summary>
    /// pet tag P288 or P992 use this id,iso11784 39 bit,crc 16bit,P992 64 bits
    /// </summary>
    public class ID64 : Tag
    {
        #region constructor and destructor

        public ID64()
        {
        }

        public ID64(byte[] oRaws, int index)
        {
            Load(oRaws, index);
        }
        #endregion

        #region Properties
        public override string Id
        {
            get
            {
                // Hex text of all 5 stored bytes.
                return Miscellaneous.Assistant.ToHexString(m_ID, 0, 5);
            }
        }
        #endregion

        #region members defination

        /// <summary>
        /// Always 5 bytes. Load overwrites it, and IdBuff returns this same array, so changes made
        /// through IdBuff change the ID.
        /// </summary>
        protected Byte[] m_ID = new Byte[5];

        #endregion
        #region methods defination
        public void Load(byte[] oRaws, int index)
        {
            // Throws if fewer than 5 bytes follow index.
            Array.Copy(oRaws, index, m_ID, 0, 5);
        }
        public Byte[] IdBuff
        {
            get
            {
                return m_ID;
            }
        }
        public void Reverse()
        {
            int i;
            for (i = 0; i < 5; i++)
            {
                // Passes each byte through Assistant.ReverseBits in place; the order of the bytes
                // is unchanged.
                m_ID[i] = Miscellaneous.Assistant.ReverseBits(m_ID[i]);
            }
        }
        /// <summary>
        /// Produces the 64-bit frame that ParseFDX reads. It starts with 9 ones as header (ss[0]
        /// and the top bit of ss[1]). Then, for each of the 10 nibbles of IdBuff, high nibble
        /// first, come 4 bits followed by the Iso entry for that nibble. Last come 4 column bits
        /// and a final zero bit. Bits are laid into ss from the top bit of each byte down, and
        /// Assistant.CreateBits turns the 8 bytes into the result.
        /// </summary>
        public BitArray CreateFDX()
        {
            byte[] Iso = new byte[16] { 0x0, 0x1, 0x1, 0x0, 0x1, 0x0, 0x0, 0x1, 0x1, 0x0, 0x0, 0x1, 0x0, 0x1, 0x1, 0x0 };
            byte i;
            byte[] ss = new byte[8];
            ss[0] = 0xFF;
            ss[1] = 0xC0;
            ss[2] = 0x00;
            ss[3] = 0x00;
            ss[4] = 0x00;
            ss[5] = 0x00;
            ss[6] = 0x00;
            ss[7] = 0x00;

            ss[0] = 0xFF;
            ss[1] = 0x80;
            ss[1] |= (byte)((this.IdBuff[0] & 0xF0) >> 1);
            ss[1] |= (byte)(Iso[(this.IdBuff[0] & 0xF0) >> 4] << 2);
            ss[1] |= (byte)((this.IdBuff[0] & 0xF) >> 2);

            ss[2] = (byte)((this.IdBuff[0] & 0xF) << 6);
            ss[2] |= (byte)(Iso[this.IdBuff[0] & 0xF] << 5);
            ss[2] |= (byte)((this.IdBuff[1] & 0xF0) >> 3);
            ss[2] |= (Iso[(this.IdBuff[1] & 0xF0) >> 4]);

            ss[3] = (byte)((this.IdBuff[1] & 0xF) << 4);
            ss[3] |= (byte)(Iso[this.IdBuff[1] & 0xF] << 3);
            ss[3] |= (byte)((this.IdBuff[2] & 0xF0) >> 5);

            ss[4] = (byte)((this.IdBuff[2] & 0xF0) << 3);
            ss[4] |= (byte)(Iso[(this.IdBuff[2] & 0xF0) >> 4] << 6);
            ss[4] |= (byte)((this.IdBuff[2] & 0xF) << 2);
            ss[4] |= (byte)(Iso[this.IdBuff[2] & 0xF] << 1);
            ss[4] |= (byte)((this.IdBuff[3] & 0xF0) >> 7);

            ss[5] = (byte)((this.IdBuff[3] & 0xF0) << 1);
            ss[5] |= (byte)(Iso[(this.IdBuff[3] & 0xF0) >> 4] << 4);
            ss[5] |= (byte)((this.IdBuff[3] & 0xF));

            ss[6] = (byte)((Iso[this.IdBuff[3] & 0xF]) << 7);
            ss[6] |= (byte)((this.IdBuff[4] & 0xF0) >> 1);
            ss[6] |= (byte)(Iso[(this.IdBuff[4] & 0xF0) >> 4] << 2);
            ss[6] |= (byte)((this.IdBuff[4] & 0xF) >> 2);

            ss[7] = (byte)((this.IdBuff[4] & 0xF) << 6);
            ss[7] |= (byte)(Iso[this.IdBuff[4] & 0xF] << 5);
            // i is the XOR of the 5 bytes, and XORing its two halves gives the XOR of all 10
            // nibbles, placed in bits 4-1 of ss[7]. For example, bytes 0x12, 0x34, 0, 0, 0 give i
            // = 0x26 and column bits 2 ^ 6 = 4.
            i = (byte)(this.IdBuff[0] ^ this.IdBuff[1] ^ this.IdBuff[2] ^ this.IdBuff[3] ^ this.IdBuff[4]);
            ss[7] |= (byte)(((i & 0xF0) >> 4 ^ (i & 0xF)) << 1);

            return Miscellaneous.Assistant.CreateBits(ss, 0, 8);
        }


        /// <summary>
        /// Needs at least 64 bits. t starts at 10 so that ones before the first zero are ignored.
        /// Each zero resets t to 9 and each following one counts down, so from ends on the ninth
        /// one of the first run of nine ones after a zero. The search runs up to 9 bits past the
        /// end to allow a header that wraps.
        /// </summary>
        public static ID64 ParseFDX(BitArray oBits)
        {
            if (oBits.Length < 64)
            {
                return null;
            }

            int i;
            int j;
            uint check;
            int t = 10;
            int from = 0;
            int pos;
            for (i = 0; i < (oBits.Length + 9); i++)
            {
                if (oBits[i % (oBits.Length)] == false)
                {
                    t = 9;
                }
                else if (t < 10)
                {
                    t--;
                    if (t == 0)
                    {
                        from = i;
                        break;
                    }
                }

            }
            if (t != 0)
            {
                return null;
            }
            byte[] baCode;
            byte[] ss1 = new byte[5];
            baCode = ss1;
            pos = from + 1;
            // Each byte is read as two 5-bit groups: 4 data bits, high bit first, then one extra
            // bit. A group whose five bits hold an odd number of ones rejects the frame.
            for (i = 0; i < 5; i++)
            {
                check = (uint)0;
                for (j = 0; j < 4; j++)
                {
                    if (oBits[pos % (oBits.Length)] == true)
                    {
                        baCode[i] |= (byte)(1 << (7 - j));
                        check ^= 1;
                    }
                    pos++;
                }
                if (oBits[pos % (oBits.Length)])
                {
                    check ^= 1;
                }
                if (check != 0)
                {
                    return null;
                }
                pos++;

                check = (uint)0;
                for (j = 0; j < 4; j++)
                {
                    if (oBits[pos % (oBits.Length)] == true)
                    {
                        baCode[i] |= (byte)(1 << (3 - j));
                        check ^= 1;
                    }
                    pos++;
                }
                if (oBits[pos % oBits.Length])
                {
                    check ^= 1;
                }
                if (check != 0)
                {
                    return null;
                }
                pos++;
            }
            // For each bit position i in a nibble, this XORs bit i of all 10 nibbles with the
            // column bit at pos + 3 - i, so the column bits run from bit 3 down to bit 0. Any odd
            // result rejects the frame.
            for (i = 0; i < 4; i++)
            {
                check = (uint)0;
                for (j = 0; j < 10; j++)
                {
                    if ((baCode[(i + j * 4) / 8] & (1 << ((i + j * 4) % 8))) != 0)
                    {
                        check ^= 1;
                    }
                }
                if (oBits[((pos) + (3 - i)) % (oBits.Length)])
                {
                    check ^= 1;
                }
                if (check != 0)
                {
                    return null;
                }
            }
            // The returned ID64 copies the 5 decoded bytes into its own buffer.
            return new ID64(baCode, 0);
        }
        #endregion
    }
}
