/*
 * Checks a license key by splitting it into three dash-separated fields, rejecting any wrong shape
 * before any cryptography runs, and then verifying the RSA signature with the embedded public key.
 * The two public methods differ only in the kind letter they require, so a key is accepted by at
 * most one of them.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Hibitore
{
    /// <summary>
    /// ライセンスキーの検査
    /// キーの形式は「種別-通番-署名」
    ///   種別: N = 通常ライセンス、U = 無制限ライセンス
    ///   通番: 半角数字8桁
    ///   署名: 「HIBITORE-種別-通番」の SHA256 による RSA 署名(PKCS#1 v1.5, 2048ビット)の Base64
    /// 署名は発行元の秘密鍵で作られ、ここでは公開鍵で検証するだけなので、このプログラムからキーは作れない。
    /// </summary>
    internal static class licence
    {
        // 発行元の公開鍵(モジュラスと指数)
        private const string publicModulus = "pPOkZ44XM8qf0FKzKaGhH8sgFg9gF/VUnhT9Bw/KTSobaqHcboUhIvVmxXYkmWedQHo6HMqAdSSPUvrIL6vb6OaOC5MhupJREdTD3Z4bAVwyJXT4xNYhmzvSIdnVqJTYdrxel8T8Bhb+CC5BWLZNQCWV00ZK4ap+XHy2pn83vzyH1k1C0a2j8XypjdygG6Vp0sUBU4vcpgSxWgXCFSXvLE9lCKiMuU594SB0Ke5Pw9eF7LcMBxBUqhhjTaCMJMFhWyvOvK86qTIG1ot4jbyn5Q2g3eEOnkUkGkL27z9FrzIwuktv6dhmQ4deeewcU9rltd9utXDnM3m4tMo/mpIghQ==";
        private const string publicExponent = "AQAB";

        /// <summary>
        /// 無制限ライセンスのキーなら true
        /// </summary>
        public static bool checklicence(string key)
        {
            return check(key, "U");
        }

        /// <summary>
        /// 通常ライセンスのキーなら true
        /// </summary>
        public static bool checkNormalLicence(string key)
        {
            return check(key, "N");
        }

        private static bool check(string key, string kind)
        {
            if (string.IsNullOrEmpty(key))
            {
                return false;
            }
            // Base64 has no '-' in its alphabet, so a valid signature never splits further;
            // surrounding spaces are dropped, but the kind letter must match case exactly, so
            // "u-…" fails.
            string[] parts = key.Trim().Split('-');
            if (parts.Length != 3 || parts[0] != kind || parts[1].Length != 8 || !parts[1].All(c => c >= '0' && c <= '9'))
            {
                return false;
            }
            byte[] signature;
            try
            {
                signature = Convert.FromBase64String(parts[2]);
            }
            catch (FormatException)
            {
                return false;
            }
            // A 2048-bit key produces 256-byte signatures, so any other length is rejected without
            // calling the verifier.
            if (signature.Length != 256)
            {
                return false;
            }
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(new RSAParameters
                {
                    Modulus = Convert.FromBase64String(publicModulus),
                    Exponent = Convert.FromBase64String(publicExponent)
                });
                // The signed text is rebuilt from the required kind and the serial, so a signature
                // made for an N key does not verify when checked as U, and the reverse.
                byte[] data = Encoding.ASCII.GetBytes("HIBITORE-" + kind + "-" + parts[1]);
                return rsa.VerifyData(data, "SHA256", signature);
            }
        }
    }
}
