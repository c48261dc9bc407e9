namespace LORVETRO.TradingBL {
    public class CryptoQueryStringHandler {
        // Joins the pairs as name=value&..., encrypts them with AES-256-CBC keyed by the SHA-256 of
        // the key text, and returns the random IV and the cipher text, Base64 and URL-encoded, as "q=...".
        public static string EncryptQueryStrings(System.Collections.Specialized.NameValueCollection queryStrings, string key) {
            string[] pairs = new string[queryStrings.Count];
            for (int i = 0; (i < queryStrings.Count); i++) {
                pairs[i] = (queryStrings.GetKey(i) + "=" + queryStrings[i]);
            }
            byte[] plain = System.Text.Encoding.UTF8.GetBytes(string.Join("&", pairs));
            using (System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create()) {
                aes.Key = System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                byte[] result = new byte[(aes.IV.Length + cipher.Length)];
                aes.IV.CopyTo(result, 0);
                cipher.CopyTo(result, aes.IV.Length);
                return ("q=" + System.Web.HttpUtility.UrlEncode(System.Convert.ToBase64String(result)));
            }
        }
    }
}
