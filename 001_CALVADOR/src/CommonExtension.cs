/*
 * Computes MD5 digests of strings or byte arrays and returns them as lowercase hexadecimal text,
 * encoding strings as UTF-8 first.
 */
using System.Text;
using System.Security.Cryptography;

public static class CommonExtension
{
    public static string GetMD5(this string input)
    {
        return GetMD5(Encoding.UTF8.GetBytes(input));
    }

    public static string GetMD5(this byte[] bytes)
    {
        using (MD5 md5Hash = MD5.Create())
        {
            var hashBytes = md5Hash.ComputeHash(bytes);

            var strBuilder = new StringBuilder();

            for (var i = 0; i < hashBytes.Length; i++)
                strBuilder.Append(hashBytes[i].ToString("x2"));

            return strBuilder.ToString();
        }
    }
}
