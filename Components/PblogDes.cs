/*
 * Encrypts and decrypts text with DES in the provider's default CBC mode and PKCS7 padding. The
 * ASCII bytes of one key string serve as both the key and the initialization vector. That key
 * comes either from the desKey application setting or from the caller, and is held per instance.
 * Ciphertext travels as uppercase hexadecimal, two characters per byte, so Encrypt's output is
 * exactly what Decrypt expects as input.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Components
{
    public class PblogDes
    {
        private string key;

        public PblogDes()
        {
            // The key is read once, when the instance is built. If the setting is absent the key
            // is null, and the first Encrypt or Decrypt fails when Encoding.ASCII.GetBytes
            // receives it.
            this.key = System.Web.Configuration.WebConfigurationManager.AppSettings["desKey"];
        }

        public PblogDes(string key)
        {
            this.key = key;
        }

        /// <summary>
        /// 解密
        /// </summary>
        ///<param name="s">密文</param>
        /// <returns>明文</returns>
        public string Decrypt(string s)
        {
            return Decrypt(s, this.key);
        }

        private string Decrypt(string pToDecrypt, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            // The length is halved with integer division, so odd-length input drops its last
            // character; for example, 17 characters yield 8 bytes.
            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                // Each pair of characters is read as one base-16 byte, so "0A" becomes 10; a pair
                // that is not hex throws FormatException.
                inputByteArray[x] = (byte)Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16);
            }

            // DES needs an 8-byte key and IV, so the key string must be eight ASCII characters;
            // any other length makes these setters throw.
            des.Key = Encoding.ASCII.GetBytes(sKey);
            des.IV = Encoding.ASCII.GetBytes(sKey);

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Completing the final block also strips the padding, so a wrong key or truncated
            // ciphertext normally surfaces here as a CryptographicException.
            cs.FlushFinalBlock();

            // The bytes become text through the system default code page, the same one Encrypt
            // used, so text round-trips only between machines sharing that code page.
            return System.Text.Encoding.Default.GetString(ms.ToArray());
            
        }
        /// <summary>
        /// 加密
        /// </summary>
        ///<param name="s">明文</param>
        /// <returns>密文</returns>
        public string Encrypt(string s)
        {
            return Encrypt(s, this.key);
        }

        private string Encrypt(string pToEncrypt, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            //把字符串放到byte数组中
            byte[] inputByteArray = Encoding.Default.GetBytes(pToEncrypt);

            //建立加密对象的密钥和偏移量
            des.Key = Encoding.ASCII.GetBytes(sKey);
            des.IV = Encoding.ASCII.GetBytes(sKey);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            //Write  the  byte  array  into  the  crypto  stream
            //(It  will  end  up  in  the  memory  stream)
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Without this call the last partial block and its padding would never reach the
            // memory stream.
            cs.FlushFinalBlock();
            //Get the data back  from   the  memory  stream and
            //convert it back  into  a string
            StringBuilder ret = new StringBuilder();
            // PKCS7 always adds padding: a 5-byte input becomes 8 cipher bytes and 16 hex
            // characters, while an 8-byte input becomes 16 bytes and 32 characters.
            foreach (byte b in ms.ToArray())
            {
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }
    }
}
