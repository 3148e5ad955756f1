/*
 * Reads each line of an input CSV from the working directory and passes it to
 * licence.checkNormalLicence. It keeps the lines the check rejects, in input order, and writes
 * them to a second CSV as UTF-8, replacing any earlier contents.
 */
namespace Hibitore
{
    using System.Collections.Generic;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Cryptography;
    using System.Text;

    internal static class licencecheck
    {
        public static void lcheck()
        {
            List<string> list = new List<string>();
            StreamReader reader = new StreamReader("ライセンスキー生成2.csv");
            int num = 0;
            while (!reader.EndOfStream)
            {
                string item = reader.ReadLine();
                // A line is kept only when the check returns false, so lines that pass never reach
                // the output file.
                if (!licence.checkNormalLicence(item))
                {
                    list.Add(item);
                }
                num++;
            }
            StreamWriter writer = new StreamWriter("ライセンスキー2.csv", false, Encoding.UTF8);
            foreach (string str2 in list)
            {
                writer.WriteLine(str2);
            }
            writer.Close();
        }
    }
}
