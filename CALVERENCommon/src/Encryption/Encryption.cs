/*
 * Holds two separate encryption helpers. CEncryption encrypts a byte buffer in place, eight bytes
 * at a time, with a round constant and four key words kept in static fields. SetParameters
 * replaces those fields for every later caller, and uint arrays are turned into bytes, processed
 * and turned back. Encryption hashes passwords to SHA-256 hex and encrypts or decrypts strings
 * with DES. It uses one static byte array as both key and IV and carries the ciphertext as Base64
 * text.
 */
using System;
using System.Text;

namespace CALVERENCommon.Encryption
{
    public class CEncryption
    {
        /// <summary>
        /// Added to the running sum each round; Decode needs the same value to rebuild the final
        /// sum.
        /// </summary>
        static UInt32 mDelta = 0x9E3779B9;
        static UInt32[] mKey = {0x00, 0x00, 0x00, 0x00};
        
        public static void SetParameters(UInt32 u32Delta, UInt32[] u32Key)
        {
            // Values are copied into the existing static array, so later changes to the caller's
            // array have no effect. u32Key must hold at least four items.
            mDelta = u32Delta;
            mKey[0] = u32Key[0];
            mKey[1] = u32Key[1];
            mKey[2] = u32Key[2];
            mKey[3] = u32Key[3];
        }
        
        public static void DoEncryption(ref UInt32[] ulBuffer, UInt16 usLength)
        {
            // usLength goes unchanged to the byte version, where it counts bytes.
            var ucBuffer = Utilities.Utilities.ConvertFromUintArray(ulBuffer);
            DoEncryption(ref ucBuffer, usLength);
            ulBuffer = Utilities.Utilities.ConvertFromByteArray(ucBuffer);
        }

        public static void DoDecryption(ref UInt32[] ulBuffer, UInt16 usLength)
        {
            var ucBuffer = Utilities.Utilities.ConvertFromUintArray(ulBuffer);
            DoDecryption(ref ucBuffer, usLength);
            ulBuffer = Utilities.Utilities.ConvertFromByteArray(ucBuffer);
        }
        
        public static void DoEncryption(ref byte[] ucBuffer, UInt16 usLength)
        {
            int u16Ii;

            // Runs while the block start is below usLength, so a length that is not a multiple of
            // 8 still processes a full last block. Example: usLength 12 processes bytes 0 to 15,
            // so the buffer must be at least that long.
            for (u16Ii = 0; u16Ii < usLength; u16Ii += 2 * 4)
            {
                // Bytes are read big-endian: the block's first byte becomes the top eight bits of
                // y.
                UInt32 y = (UInt32)((ucBuffer[u16Ii + 0] & 0xFF) << 24 | (ucBuffer[u16Ii + 1] & 0xFF) << 16 | 
                    (ucBuffer[u16Ii + 2] & 0xFF) << 8 | (ucBuffer[u16Ii + 3] & 0xFF));
                UInt32 z = (UInt32)((ucBuffer[u16Ii + 4] & 0xFF) << 24 | (ucBuffer[u16Ii + 5] & 0xFF) << 16 | 
                    (ucBuffer[u16Ii + 6] & 0xFF) << 8 | (ucBuffer[u16Ii + 7] & 0xFF));

                Encode(ref y, ref z);

                ucBuffer[u16Ii + 0] = (byte)((y >> 24) & 0xFF);
                ucBuffer[u16Ii + 1] = (byte)((y >> 16) & 0xFF);
                ucBuffer[u16Ii + 2] = (byte)((y >> 8) & 0xFF);
                ucBuffer[u16Ii + 3] = (byte)((y >> 0) & 0xFF);
                ucBuffer[u16Ii + 4] = (byte)((z >> 24) & 0xFF);
                ucBuffer[u16Ii + 5] = (byte)((z >> 16) & 0xFF);
                ucBuffer[u16Ii + 6] = (byte)((z >> 8) & 0xFF);
                ucBuffer[u16Ii + 7] = (byte)((z >> 0) & 0xFF);
            }
        }

        public static void DoDecryption(ref byte[] ucBuffer, UInt16 usLength)
        {
            int u16Ii;

            // Block stepping and byte order mirror DoEncryption, so the same parameters and length
            // restore the original buffer.
            for (u16Ii = 0; u16Ii < usLength; u16Ii += 2 * 4)
            {
                UInt32 y = (UInt32)((ucBuffer[u16Ii + 0] & 0xFF) << 24 | (ucBuffer[u16Ii + 1] & 0xFF) << 16 | (ucBuffer[u16Ii + 2] & 0xFF) << 8 | (ucBuffer[u16Ii + 3] & 0xFF));
                UInt32 z = (UInt32)((ucBuffer[u16Ii + 4] & 0xFF) << 24 | (ucBuffer[u16Ii + 5] & 0xFF) << 16 | (ucBuffer[u16Ii + 6] & 0xFF) << 8 | (ucBuffer[u16Ii + 7] & 0xFF));

                Decode(ref y, ref z);

                ucBuffer[u16Ii + 0] = (byte)((y >> 24) & 0xFF);
                ucBuffer[u16Ii + 1] = (byte)((y >> 16) & 0xFF);
                ucBuffer[u16Ii + 2] = (byte)((y >> 8) & 0xFF);
                ucBuffer[u16Ii + 3] = (byte)((y >> 0) & 0xFF);
                ucBuffer[u16Ii + 4] = (byte)((z >> 24) & 0xFF);
                ucBuffer[u16Ii + 5] = (byte)((z >> 16) & 0xFF);
                ucBuffer[u16Ii + 6] = (byte)((z >> 8) & 0xFF);
                ucBuffer[u16Ii + 7] = (byte)((z >> 0) & 0xFF);
            }
        }

        static void Encode(ref UInt32 _y, ref UInt32 _z)
        {
            // Runs 32 rounds. Each adds the constant to sum, mixes z into y, then mixes the new y
            // into z with the other two key words. It relies on UInt32 arithmetic wrapping on
            // overflow.
            UInt32 sum = 0;
            //unsigned
            UInt32 n = 32;
        
            while (n-- > 0)
            {
                sum += mDelta;
                _y += (((_z << 4) + mKey[0]) ^ (_z + sum) ^ ((_z >> 5) + mKey[1]));
                _z += (((_y << 4) + mKey[2]) ^ (_y + sum) ^ ((_y >> 5) + mKey[3]));
            }
        }
        
        static void Decode(ref UInt32 _y, ref UInt32 _z)
        {
            //unsigned
            UInt32 n = 32, sum;

            // Starts at the sum Encode ends with, the constant times 32 wrapped to 32 bits. It
            // then undoes rounds from last to first: z before y, with sum lowered after each
            // round.
            sum = mDelta << 5;

            while (n-- > 0)
            {
                _z -= (((_y << 4) + mKey[2]) ^ (_y + sum) ^ ((_y >> 5) + mKey[3]));
                _y -= (((_z << 4) + mKey[0]) ^ (_z + sum) ^ ((_z >> 5) + mKey[1]));
                sum -= mDelta;
            }
        }
    }

    public class Encryption
    {
        //The Encryption Key
        private static byte[] bytes = Encoding.ASCII.GetBytes("CHANGEME");

        //Convert a string to a SHA 256 hashed string
        public static bool EncryptPassword(string szinString, ref string szoutstring)
        {
            // Null or empty input returns false and leaves szoutstring untouched.
            if (string.IsNullOrEmpty(szinString))
            {
                return false;
            }

            //Create the Sha 256 CryptoServices Provider
            //Get the byte array from the input string
            var hashsha256 = new System.Security.Cryptography.SHA256Managed();
            //Compute the hash
            var hash =
                hashsha256.ComputeHash(Encoding.UTF8.GetBytes(szinString), 0,
                    Encoding.UTF8.GetByteCount(szinString));
            //Convert the hash back to hex
            var sb = new StringBuilder();
            // Each hash byte becomes two lowercase hex digits, giving 64 characters.
            foreach (var b in hash)
            {
                sb.Append(b.ToString("x2"));
            }

            szoutstring = sb.ToString();
            return true;
        }

        //Input plain text output encrypted string
        public static bool Encrypt(string szinString, ref string szoutstring)
        {
            try
            {
                if (string.IsNullOrEmpty(szinString))
                {
                    return false;
                }

                //Create the DES CryptoServices Provider
                var cryptProvider = new System.Security.Cryptography.DESCryptoServiceProvider();
                //Create a memoru steam to hold the data
                var memStream = new System.IO.MemoryStream();
                //Create a cryptor steam to use the DES encryptor
                var cryptoStream = new System.Security.Cryptography.CryptoStream(memStream,
                    cryptProvider.CreateEncryptor(bytes, bytes), System.Security.Cryptography.CryptoStreamMode.Write);
                //Create the stream writer to write to it
                var sw = new System.IO.StreamWriter(cryptoStream);
                //Write the data
                sw.Write(szinString);
                // The first Flush pushes buffered text into the crypto stream. FlushFinalBlock
                // then writes the padded last block, without which the output would be cut short.
                // GetBuffer may return unused bytes past the data, so only memStream.Length bytes
                // are encoded.
                sw.Flush();
                cryptoStream.FlushFinalBlock();
                sw.Flush();

                //Turn encrypted bytes into a cs string
                szoutstring = System.Convert.ToBase64String(memStream.GetBuffer(), 0, (int) (memStream.Length));
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Encryption.Encrypt", ex);
                return false;
            }
        }

        //Input encrypted string output string
        public static bool Decrypt(string szinString, ref string szoutstring)
        {
            try
            {
                // Input must be Base64 text from Encrypt. Bad Base64 or bad padding throws, and
                // the exception is logged and gives false.
                if (string.IsNullOrEmpty(szinString))
                {
                    return false;
                }

                //Create the DES CryptoServices Provider
                var cryptProvider = new System.Security.Cryptography.DESCryptoServiceProvider();
                //Convert the string to a String data type
                var memStream = new System.IO.MemoryStream(System.Convert.FromBase64String(szinString));
                //Do the decryption using the DES lib
                var cryptoStream = new System.Security.Cryptography.CryptoStream(memStream,
                    cryptProvider.CreateDecryptor(bytes, bytes), System.Security.Cryptography.CryptoStreamMode.Read);
                //Write the data
                var sr = new System.IO.StreamReader(cryptoStream);
                // StreamReader's UTF-8 default matches the StreamWriter default used in Encrypt,
                // so decrypting Encrypt's output returns the original text.
                szoutstring = sr.ReadToEnd();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Encryption.Decrypt", ex);
                return false;
            }
        }
    }
}
