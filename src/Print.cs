/*
 * Encrypts text to Base64 and decrypts it back using TripleDES in ECB mode, keyed by the MD5 hash
 * of the name in dll.Pub.myname. Tome and Toming mirror each other, so text only round-trips when
 * both calls read the same myname value. getbyte supplies the UTF-8 bytes for both the key and the
 * plaintext.
 */
using System;
using System.Data;

namespace cnkis
{
    class Print
    {
        public byte[] getbyte(string str)
        {
            return System.Text.UTF8Encoding.UTF8.GetBytes(str);
        }

        public string Tome(string tmpstr)
        {
            string keyText = dll.Pub.myname;
            // Empty or whitespace-only input returns an empty string without being encrypted, so
            // such text does not come back as itself.
            if (tmpstr.Trim() == "")
            {
                return "";
            }
            string str = null;
            byte[] bytes = getbyte(keyText);


            try
            {

                byte[] b = getbyte(tmpstr);
                byte[] db = null;
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                // MD5 yields 16 bytes, which TripleDES takes as a two-part key; Toming derives its
                // key the same way, which is what lets it decrypt this output.
                db = md5.ComputeHash(bytes);
                md5 = null;
                System.Security.Cryptography.TripleDESCryptoServiceProvider t = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                t.Key = db;
                t.Mode = System.Security.Cryptography.CipherMode.ECB;
                // With the default PKCS7 padding, a 5-byte input pads to one 8-byte block, which
                // gives 12 Base64 characters.
                str = Convert.ToBase64String(t.CreateEncryptor().TransformFinalBlock(b, 0, b.Length));
            }
            catch (Exception ex)
            {
                string err = ex.Message;
                // The bare throw passes the original exception and its stack trace on to the
                // caller.
                throw;
            }


            return str;
        }

        public string Toming(string tmpstr)
        {

            string keyText = cnkis.dll.Pub.myname;
            if (tmpstr.Trim() == "")
            {
                return "";
            }
            string str = null;
            byte[] b = null;
            byte[] bytes = getbyte(keyText);
            try
            {
                // Input that is not valid Base64 throws here, and the catch below passes the
                // exception on.
                b = System.Convert.FromBase64String(tmpstr);
                byte[] db = null;
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                db = md5.ComputeHash(bytes);
                md5 = null;
                System.Security.Cryptography.TripleDESCryptoServiceProvider t = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
                t.Key = db;
                t.Mode = System.Security.Cryptography.CipherMode.ECB;
                // A key from a different myname value, or altered ciphertext, usually fails the
                // padding check and throws instead of returning text.
                str = System.Text.UTF8Encoding.UTF8.GetString(t.CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
            }
            catch (System.Exception e)
            {
                string ming = e.Message;
                throw;
            }


            return str;
        }
      
    }
}
