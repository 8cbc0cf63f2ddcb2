/*
 * Loads a pool of strings from an embedded resource and hands them out by byte offset. The static
 * constructor of EncodedStrings turns a Base64 name into a resource name, opens that manifest
 * stream and passes it to ResourceDecryptor, whose header flags decide whether the bytes are
 * DES-decrypted, deflate-inflated, both, or returned as stored. GetString then reads a length
 * prefix at an offset and decodes that many bytes as UTF-16. ResourceDecryptor reuses two static
 * buffers for every decode and serializes calls with a lock where the host allows locking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace AppCore
{
	///<summary>
	/// Holds the string pool decoded from an embedded resource
	///</summary>
	internal class EncodedStrings
	{
		/// <summary>
		/// Filled by the static constructor, so it is ready before GetString first runs; every
		/// offset passed to GetString indexes into these decoded bytes.
		/// </summary>
		internal static readonly byte[] stringPool = null;
		static EncodedStrings()
		{
			if (stringPool == null)
			{
				string resourceName = "T0xSIFBERiBSZWFkZXIk";
				// The resource name is stored Base64-encoded; it becomes bytes and then UTF-8 text
				// before the manifest lookup.
				byte[] nameBytes = System.Convert.FromBase64String(resourceName);
				resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				stringPool = ResourceDecryptor.DecodeResource(0, resourceStream);
			}
		}
		
		
		
		///<summary>
		/// reads the length-prefixed UTF-16 string stored at the given offset of the pool
		///</summary>
		internal static string GetString (int offset)
		{
			int length;


			// The top bits of the first byte choose the prefix size: high bit clear means one byte
			// holding 0 to 127; bits 10 mean two bytes, so 0x81 0x04 gives (0x01 << 8) | 0x04 =
			// 260; bits 11 mean four bytes with the low 6 bits of the first byte on top.
			if ((stringPool[offset] & 0x80) == 0)
			{
				length = stringPool[offset];
				offset++;
			}
			else if ((stringPool[offset] & 0x40) == 0)
			{
				length = (stringPool[offset] & 0x7f) << 8;
				length |= stringPool[offset + 1];
				offset += 2;
			}
			else
			{
				length = (stringPool[offset] & 0x3f) << 24;
				length |= stringPool[offset + 1] << 16;
				length |= stringPool[offset + 2] << 8;
				length |= stringPool[offset + 3];
				offset += 4;
			}

			// A zero length returns an empty string without reading past the prefix.
			if (length < 1)
				return string.Empty;

			// The length counts bytes, not characters, so 260 bytes decode to 130 UTF-16
			// characters; interning gives equal strings one shared instance.
			string text = System.Text.Encoding.Unicode.GetString(stringPool, offset, length);
			return string.Intern(text);
		}
	}
	
	//=====================================================================================
	/// <summary>
	/// Decodes embedded resource streams
	/// </summary>
	internal class ResourceDecryptor
	{
		/// <summary>
		/// Guards decryptBuffer and inflateBuffer, which every DecodeStream call rewinds and writes
		/// into.
		/// </summary>
		private static readonly Object syncRoot;
		
		private static readonly int decryptCapacity;
		private static readonly int inflateCapacity;
		
		private static readonly MemoryStream decryptBuffer = null;
		private static readonly MemoryStream inflateBuffer = null;
		
		static ResourceDecryptor()
		{
			decryptBuffer = null;
			inflateBuffer = null;
			decryptCapacity = int.MaxValue;
			inflateCapacity = 13889024;
			decryptBuffer = new MemoryStream(0);
			inflateBuffer = new MemoryStream(0);
			syncRoot = new Object();
		}
		
		///<summary>
		/// return the assembly's public key token bytes
		///</summary>
		///<returns>token bytes, or null when the assembly has none</returns>
		private static byte[] GetPublicKeyToken(Assembly assembly)
		{
			try
			{
				string fullName = assembly.FullName;
				int tokenIndex = fullName.IndexOf("PublicKeyToken=");
				if (tokenIndex < 0)
					tokenIndex = fullName.IndexOf("publickeytoken=");
				if (tokenIndex < 0)
					return null;
				// 15 is the length of "PublicKeyToken=", so the index now points at the token's
				// first character; a token written as null has no bytes.
				tokenIndex += 15;
				
				if (fullName[tokenIndex] == 'n' || fullName[tokenIndex] == 'N')
					
					return null;
				// The token is 16 hex digits, eight bytes. On a little-endian host BitConverter
				// yields them low byte first, and reversing restores the order the hex text lists
				// them.
				string tokenText = fullName.Substring(tokenIndex, 16);
				long tokenValue = long.Parse(tokenText, System.Globalization.NumberStyles.HexNumber);
				byte[] tokenBytes = BitConverter.GetBytes(tokenValue);
				Array.Reverse(tokenBytes);
				return tokenBytes;
			}
			catch {	}
			// Any index or parse failure lands here and yields null.
			return null;
		}
		
		///<summary>
		/// decodes one stream at a time
		///</summary>
		///<param name="stream">stream to decode</param>
		///<returns>byte[] </returns>
		internal static byte[] DecodeLocked(Stream stream)
		{
			// Holding syncRoot keeps two callers from writing into the shared buffers at once.
			lock (syncRoot)
			return DecodeStream(0, stream);
		}
		
		///<summary>
		/// decodes without the lock when host protection forbids it
		///</summary>
		///<param name="unused"></param>
		///<param name="stream">stream to decode</param>
		///<returns>byte[] decoded</returns>
		internal static byte[] DecodeResource(sbyte unused, Stream stream)
		{
			try
			{
				return DecodeLocked(stream);
			}
			catch (System.Security.HostProtectionException)
			{
				// If the host forbids the lock, the same decode runs unguarded.
				return DecodeStream(0, stream);
			}
		}
		
		///<summary>
		/// get decrypted and inflated bytes from the stream, as its header flags require
		///</summary>
		///<param name="unused"></param>
		///<param name="stream">stream to decode</param>
		///<returns>byte[] decoded</returns>
		internal static byte[] DecodeStream(sbyte unused, Stream stream)
		{
			Stream source = stream;
			MemoryStream result = null;
			// The header is three bytes; only the first is used, stored bitwise-inverted. A stored
			// 0xF5 becomes 0xFF0A, which has bits 2 and 8 set, so the data is decrypted and then
			// inflated.
			ushort flags = (ushort)stream.ReadByte();
			
			flags = (ushort)~flags;
			for (int headerIndex = 1; headerIndex < 3; headerIndex++)
			{
				stream.ReadByte();
			}
			if ((flags & 2) != 0)
			{
				System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
				
				byte[] iv = new byte[8];
				// After the header come an 8-byte IV and an 8-byte key; when every key byte is
				// zero, the assembly's public key token is used as the key instead.
				stream.Read(iv, 0, 8);
				des.IV = iv;
				byte[] key = new byte[8];
				stream.Read(key, 0, 8);
				bool keyIsEmpty = true;
				
				foreach (byte keyByte in key) if (keyByte != 0)
					{
						keyIsEmpty = false;
						break;
					}
				if (keyIsEmpty)
					key = GetPublicKeyToken(System.Reflection.Assembly.GetExecutingAssembly());
				
				des.Key = key;
				if (decryptBuffer == null)
				
					if (decryptCapacity == int.MaxValue)
				decryptBuffer.Capacity = (int)stream.Length;
				else decryptBuffer.Capacity = decryptCapacity;
				decryptBuffer.Position = 0;
				ICryptoTransform decryptor = des.CreateDecryptor();

				int blockSize = decryptor.InputBlockSize;
				byte[] outputBlock = new byte[decryptor.OutputBlockSize];
				byte[] inputBlock = new byte[decryptor.InputBlockSize];
				
				int position;
				// Full blocks are fed only while bytes would remain afterwards, leaving the last
				// ones for TransformFinalBlock, which strips padding. With 8-byte blocks and 24
				// bytes left, two blocks pass through the loop and the last 8 through the final
				// call.
				for (position = (int)stream.Position; position + blockSize < stream.Length; position += blockSize)
				{
					stream.Read(inputBlock, 0, blockSize);
					int written = decryptor.TransformBlock(inputBlock, 0, blockSize, outputBlock, 0);
					decryptBuffer.Write(outputBlock, 0, written);
				}
				
				stream.Read(inputBlock, 0, (int)(stream.Length - position));
				
				byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, (int)(stream.Length - position));
				decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
				
				// The decrypted bytes replace the input stream as the source for inflating.
				source = decryptBuffer;
				source.Position = 0;
				result = decryptBuffer;
			}
			if ((flags & 8) != 0)
			{
				// An inflate failure is swallowed, leaving result as the decrypted buffer, or null
				// when nothing was decrypted.
				try
				{
					
					if (inflateBuffer == null)
					
						if (inflateCapacity == int.MinValue)
					inflateBuffer.Capacity = (int)source.Length * 2;
					else inflateBuffer.Capacity = inflateCapacity;
					inflateBuffer.Position = 0;
					DeflateStream inflater = new DeflateStream(source, CompressionMode.Decompress);
					int chunkSize = 1000;
					int bytesRead = 0;
					byte[] chunk = new byte[chunkSize];
					// Reading stops at the first read shorter than the 1000-byte chunk.
					do
					{
						bytesRead = inflater.Read(chunk, 0, chunkSize);
						if (bytesRead > 0)
							inflateBuffer.Write(chunk, 0, bytesRead);
					}while (bytesRead >= chunkSize);
					
					result = inflateBuffer;
				}
				catch (Exception){}
			}
			if (result != null)
				
				return result.ToArray();
			
			// With neither flag set, the bytes after the three-byte header are returned as stored.
			byte[] remaining = new byte[stream.Length - stream.Position];
			stream.Read(remaining, 0, remaining.Length);
			return remaining;
		}
		
	}
	
	internal class LookupTables
	{
		internal static Dictionary < string, int > LookupOne;
		internal static Dictionary < string, int > LookupTwo;
		internal static Dictionary < string, int > LookupThree;
		
	}
}
