/*
 * Feeds malformed and badly signed licence keys to both key checks, which must reject every one,
 * and runs the batch check lcheck over a CSV file.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Hibitore.Tests
{
    [Collection("ui")]
    public class LicenceTests
    {
        // 正しい形の署名欄(256バイト)を持つが、発行元の署名ではないキー
        static string forged(string kind)
        {
            return kind + "-12345678-" + Convert.ToBase64String(new byte[256]);
        }

        [Fact]
        public void BothChecksRefuseEmptyGarbageAndMisformedKeys()
        {
            // Each case changes one thing: a four-digit middle field instead of eight, a signature
            // that is not Base64, one that decodes to 16 bytes instead of 256, then well-shaped
            // keys of both kinds.
            foreach (Func<string, bool> check in new Func<string, bool>[] { licence.checkNormalLicence, licence.checklicence })
            {
                Assert.False(check(null));
                Assert.False(check(""));
                Assert.False(check("abc"));
                Assert.False(check("N-1234-" + Convert.ToBase64String(new byte[256])));
                Assert.False(check("U-12345678-not*base64"));
                Assert.False(check("N-12345678-" + Convert.ToBase64String(new byte[16])));
                Assert.False(check(forged("N")));
                Assert.False(check(forged("U")));
            }
        }

        [Fact]
        public void LcheckWritesTheRejectedLines()
        {
            var dir = TestData.NewDataFolder();
            var old = Environment.CurrentDirectory;
            try
            {
                // lcheck uses relative file names, so the working directory points at a fresh data
                // folder and is restored in finally.
                Environment.CurrentDirectory = dir;
                var lines = new[] { "N-00000001-abc", forged("N"), "" };
                File.WriteAllLines("ライセンスキー生成2.csv", lines, Encoding.UTF8);
                licencecheck.lcheck();
                // None of the three lines is a valid key, so the output must hold all three in
                // order, including the empty one.
                Assert.Equal(lines, File.ReadAllLines("ライセンスキー2.csv", Encoding.UTF8));
            }
            finally
            {
                Environment.CurrentDirectory = old;
            }
        }
    }
}
