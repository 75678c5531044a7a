/*
 * Builds and decodes a 128-bit ISO11785-style FDXM tag frame from an 8-byte data block (a 40-bit
 * national code in bytes 0–4 and up to three country characters in bytes 5–7) plus a 3-byte
 * trailer. CreateFDXM optionally DES-encrypts the data, appends the trailer and a CRC16, and
 * spreads the 13 bytes into bits. Parse runs the reverse path: it finds the header, unpacks and
 * CRC-checks the bytes, then hands them to ParseFDXM to decrypt. Trailer byte 0 selects encryption
 * and byte 2 selects the key.
 */
using System;
using System.Collections;
using DeviceSDK.Miscellaneous;

namespace DeviceSDK
{
	/// <summary>
	/// 标准FDXM编码的数据
	/// </summary>
	public class FDXM:Tag
	{
		internal const byte CodeMode_Plain = 0;
		internal const byte CodeMode_Encrypt = 1;
		/// <summary>
		/// National code little-endian in bytes 0–4, country characters in bytes 5–7.
		/// </summary>
		private byte[] m_data=new byte[8];
		// TRAILER段默认为0 0 1
		private byte[] m_trailer = new byte[3]{0,0,1};

		public FDXM()
		{
		}

		public FDXM(string country, string nationalCode)
		{
			this.Country = country;
			this.NationalCode = ulong.Parse(nationalCode);
		}

		public FDXM(string country, ulong nationalCode)
		{
			this.Country = country;
			this.NationalCode = nationalCode;
		}

		public FDXM(string country, byte[] nationalCode)
		{
			this.Country = country;
			// Only the first five bytes are copied; the country stays in bytes 5–7.
			Array.Copy(nationalCode, m_data, 5);
		}

		public FDXM(string country, ulong nationalCode, byte[] bytTrailer)
		{
			// A non-null trailer must hold at least three bytes.
			if (bytTrailer != null)
			{
				m_trailer[0] = bytTrailer[0];
				m_trailer[1] = bytTrailer[1];
				m_trailer[2] = bytTrailer[2];
			}
			this.Country = country;
			this.NationalCode = nationalCode;
		}

		public FDXM(string country, byte[] nationalCode, byte[] bytTrailer)
		{
			if (bytTrailer != null)
			{
				m_trailer[0] = bytTrailer[0];
				m_trailer[1] = bytTrailer[1];
				m_trailer[2] = bytTrailer[2];
			}
			this.Country = country;
			Array.Copy(nationalCode, m_data, 5);
		}


		public override string Id
		{
			get
			{
				// Pads the code to twelve digits, e.g. country "CN" and code 42 give
				// "CN000000000042".
				return string.Format(this.Country+"{0:d12}", this.NationalCode);
			}
		}

		public byte CodeMode
		{
			get
			{
				return m_trailer[0];
			}
		}

		public string Country
		{
			get
			{
				// Reading stops at the first zero byte, so a one-letter country yields one
				// character.
				string strCountry="";
				// 首字母不是\0
				if(m_data[5]!=0)
				{
					strCountry+=(char)m_data[5];
				}
				else
				{
					return strCountry;
				}
				// 次字母不是\0
				if(m_data[6]!=0)
				{
					strCountry+=(char)m_data[6];
				}
				else
				{
					return strCountry;
				}
				// 末字母不是\0
				if(m_data[7]!=0)
				{
					strCountry+=(char)m_data[7];
				}
				else
				{
					return strCountry;
				}
				return strCountry;
			}
			set
			{
				// 内存数据置0
				m_data[7]=m_data[6]=m_data[5]=0;
				// 按最多3个字母的国家号逐位更改
				for(int i=0; i<value.Length && i<3; i++)
				{
					// Each character keeps only its low byte.
					m_data[i+5] = (byte)value[i];
				}
			}
		}

		public ulong NationalCode
		{
			get
			{
				// E.g. bytes 05 04 03 02 01 read back as 0x0102030405; bits above 40 are lost when
				// setting.
				return m_data[0] +
					(ulong)m_data[1]*0x100 +
					(ulong)m_data[2]*0x10000 +
					(ulong)m_data[3]*0x1000000 +
					(ulong)m_data[4]*0x100000000;
			}
			set
			{
				// 计算应答器身份号的方法略复杂，这个移位不可省略
				m_data[0]=(byte)(value);
				m_data[1]=(byte)(value>>8);
				m_data[2]=(byte)(value>>16);
				m_data[3]=(byte)(value>>24);
				m_data[4]=(byte)(value>>32);

			}
		}

		public byte[] Trailer
		{
			get
			{
				// Returns the live array, so writes through it change this tag.
				return m_trailer;
			}
		}

		public byte[] Data
		{
			get
			{
				return m_data;
			}
		}

		public BitArray CreateFDXM()
		{
			// ISO11784: AM52位
			// ISO11785: FDXM 128位
			BitArray bits=new BitArray(128);
			byte[] bytRaw=new byte[13];
			int crc, i, j, k;

			// Encryption covers all 8 data bytes, so the country is hidden too; the trailer stays
			// plain.
			if(this.CodeMode==FDXM.CodeMode_Encrypt)
			{
				SimpleDES des = DeviceSDK.FDXM.GetCryptKey(m_trailer[2]);

				des.Encrypt(m_data, 0, bytRaw, 0);
			}
			else
			{
				Array.Copy(m_data, bytRaw, 8);
			}
			// copy trailer
			bytRaw[8]=m_trailer[0];
			bytRaw[9]=m_trailer[1];
			bytRaw[10]=m_trailer[2];
			
			// The CRC covers data and trailer (11 bytes) and is stored low byte first.
			crc=Assistant.GetCrc16L(bytRaw,0,11);
			bytRaw[11]=(byte)(crc);
			bytRaw[12]=(byte)(crc>>8);
			
			
			bits.SetAll(false);
			// ISO11784: 1 + 26bit头码
			bits[10]=true;
			// 13字节数据
			k=11;
			// 11 leading bits plus 13 × 9 bits (8 data bits LSB-first and a 1 separator) fill
			// exactly 128.
			for(i=0; i<13; ++i)
			{
				for(j=0; j<8; ++j)
				{
					if((bytRaw[i]& 1<<j)!=0)
						bits[k]=true;
					++k;
				}
				// ISO11785 添加1位1到尾部作为分隔符
				bits[k]=true;
				++k;
			}
			//ISO11784 添加8个0, 此处预初始为0，无需添加
			return bits;
		}


		internal static FDXM ParseFDXM(byte[] bytRaw, bool bCrypt)
		{		
			FDXM oObj = new FDXM();

			if(bCrypt)
			{
				// Decrypts only when asked to and the trailer marks encryption; the trailer is
				// always copied plain.
				if(bytRaw[8]==FDXM.CodeMode_Encrypt)
				{
					// DES加密方式
					SimpleDES des = DeviceSDK.FDXM.GetCryptKey(bytRaw[10]);
					des.Decrypt(bytRaw, 0, oObj.m_data, 0);
				}
				else
				{
					Array.Copy(bytRaw, 0, oObj.m_data, 0, 8);
				}
			}
			else
			{
				Array.Copy(bytRaw, 0, oObj.m_data, 0, 8);
			}
			// 复制数据位
			Array.Copy(bytRaw, 8, oObj.m_trailer, 0, 3);
			return oObj;
		}

		public static FDXM Parse(BitArray oBits, bool bCrypt)
		{
			byte[] bytRaw=new Byte[13];
			int i;

			int n=0;
			// 标记HDR的前30bit
			int iPos=-1;
                



			#region 查找HDR头码
			// Looks for exactly ten zeros followed by a one; the extra ten steps wrap around so a
			// header crossing the end of the bit ring is still found.
			for(i=0; i<oBits.Length+10; ++i)
			{
				if(oBits[i % oBits.Length])
				{
					if(n==10)
					{
						// 考虑越界问题，这个mod不可删除
						iPos=(i+1) % oBits.Length;
						break;
					}
					else
						n=0;
				}
				else
					n++;
			} 
			#endregion

				
			if(iPos<0)
				return null;

			#region 按照ISO11785解码
			Array.Clear(bytRaw, 0, bytRaw.Length);

			for(i=0; i<13; ++i)
			{
				for(int j=0; j<8; ++j)
				{
					// Bytes are rebuilt LSB-first; (i*8+j)/8 is just i.
					if(oBits[iPos % oBits.Length])
						bytRaw[ (i*8+j)/8 ] |= (byte)(1<<( (i*8+j) % 8));
					++iPos;
				}
				// Every byte must be followed by a 1 separator bit, else the frame is rejected.
				if(oBits[ (iPos % oBits.Length) ]==false)
				{
					return null;
				}
				++iPos;
			}

			#endregion

			#region 效验
			int sum = Assistant.GetCrc16L(bytRaw,0,11);
			// Compares with the CRC stored low byte first, matching CreateFDXM.
			int orgSum = bytRaw[11] + bytRaw[12]*256;
			if(sum!=orgSum)
				return null;
			#endregion

			try
			{
				// Any decryption failure becomes a null result.
				return ParseFDXM(bytRaw, bCrypt);
			}
			catch(Exception)
			{
				return null;
			}
		}

		#region code mode

		internal static SimpleDES GetCryptKey(int mode)
		{
			byte[] _xn={0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
			byte[] _ats={0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
			SimpleDES des = new SimpleDES();
			// Trailer byte 2 equal to 2 picks one key; any other value picks the other.
			if (mode == 2)
			{
				des.LoadKey(_ats, 0);
			}
			else
			{
				des.LoadKey(_xn, 0);
			}
			return des;
		}
		#endregion
	}
}
