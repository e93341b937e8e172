/*
 * Splits a file into fixed-size fragments named base.1, base.2 and so on, then rebuilds it by
 * appending them in number order.
 */
using System.IO;
namespace Mivadex.Sierra
{
    class Sierra
    {
        public static void Parte(string nf, string nb, int bl)
        {
            using FileStream f = File.OpenRead(nf);
            byte[] b = new byte[bl];
            // A size of 0 reads nothing, so no fragment is written.
            for(int n, i = 1; (n = f.ReadAtLeast(b, bl, false)) > 0; i++)
            {
                // Slicing to n writes only the bytes read, so the last fragment may be shorter
                // than bl.
                File.WriteAllBytes(nb + "." + i, b[..n]);
            }
        }
        public static void Junta(string nb)
        {
            File.Copy(nb + ".1", nb, true);
            // Stops at the first missing number, so fragments after a gap are not joined.
            for(int i = 2; File.Exists(nb + "." + i); i++)
            {
                File.AppendAllBytes(nb, File.ReadAllBytes(nb + "." + i));
            }
        }
    }
}
