using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Numerics;

namespace Seicomm
{
  internal static class SecurityOperations
  {
    private const string alphanumeric = "0123456789abcdefghijklmnopqrstuvwxyz";

    #region SecurityOperations

    /// <summary>
    /// Encrypt data with an input key
    /// </summary>
    /// <param name="key">Key string</param>
    /// <param name="plainText">Input data to be encrypted</param>
    /// <returns>Encrypted data in Base64</returns>
    internal static string Encrypt(string key, string plainText)
    {
      byte[] iv = new byte[16];
      byte[] array;
      using (Aes aes = Aes.Create())
      {
        aes.Key = Encoding.UTF8.GetBytes(key);
        aes.IV = iv;

        ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

        using (MemoryStream memoryStream = new MemoryStream())
        {
          using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, encryptor, CryptoStreamMode.Write))
          {
            using (StreamWriter streamWriter = new StreamWriter((Stream)cryptoStream))
            {
              streamWriter.Write(plainText);
            }

            array = memoryStream.ToArray();
          }
        }
      }
      return Convert.ToBase64String(array);
    }

    /// <summary>
    /// Decrypt cipher data with an input key
    /// </summary>
    /// <param name="key">Key string</param>
    /// <param name="cipherText">Data to be decrypted</param>
    /// <returns>Decrypted text</returns>
    internal static string Decrypt(string key, string cipherText)
    {
      byte[] iv = new byte[16];
      byte[] buffer = Convert.FromBase64String(cipherText);
      using (Aes aes = Aes.Create())
      {
        aes.Key = Encoding.UTF8.GetBytes(key);
        aes.IV = iv;
        ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
        using (MemoryStream memoryStream = new MemoryStream(buffer))
        {
          using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, decryptor, CryptoStreamMode.Read))
          {
            using (StreamReader streamReader = new StreamReader((Stream)cryptoStream))
              return streamReader.ReadToEnd();
          }
        }
      }
    }

    /// <summary>
    /// Generate an encryption key in Base64
    /// </summary>
    /// <param name="keySize">Number of bits in key (default size is 192)</param>
    /// <returns>Generated key in Base64</returns>
    internal static string GenerateKey(int keySize = 192)
    {
      string returnString = "";

      using (Aes aes = Aes.Create())
      {
        aes.KeySize = keySize;
        aes.GenerateKey();
        returnString = Convert.ToBase64String(aes.Key);
      }

      return returnString;
    }

    /// <summary>
    /// Convert a string to Base36
    /// </summary>
    /// <param name="charsToConvert">String to be converted to Base36</param>
    /// <param name="bigEndian">Is the char array a Big Endian type?</param>
    /// <returns>Base36 representation of the string</returns>
    internal static string StringToBase36String(string charsToConvert, bool bigEndian = false)
    {
      byte[] stringBytes = Encoding.UTF8.GetBytes(charsToConvert);

      if (bigEndian)
        Array.Reverse(stringBytes);

      BigInteger bigInt = new BigInteger(stringBytes);
      StringBuilder stringBuilder = new StringBuilder();
      while (bigInt != 0)
      {
        bigInt = BigInteger.DivRem(bigInt, 36, out var remainder);
        stringBuilder.Insert(0, alphanumeric[Math.Abs((int)remainder)]);
      }

      return stringBuilder.ToString();
    }

    #endregion
  }
}
