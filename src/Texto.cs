/*
 * Console front end that reads one menu choice per run and either splits a file into fragments
 * through Sierra.Parte or joins fragments back through Sierra.Junta.
 */
using System;
using Mivadex.Sierra;
namespace Mivadex.Sierra.Interface
{
    class Texto
    {
        public Texto()
        {
           
        }
        public static void Main()
        {
            Console.WriteLine("Que desea hacer\n1 - Partir un Fichero\n2 - Unir un Fichero\n3 - Salir");
            Console.Write(">>>");
            string op = Console.ReadLine();
            // The comparison is exact, so " 1" or any other text, including option 3, falls
            // through and Main returns without doing anything.
            if(op == "1")
            {
                Partir();
            }
            else if(op == "2")
            {
                // Option 2 joins the fragments back together through Unir.
                Unir();
            }
        }
        public static void Partir()
        {
            Console.Write("Nombre del archivo a partir?: ");
            string nf = Console.ReadLine();
            Console.Write("Nombre base de los fragmentos?: ");
            string nb = Console.ReadLine();
            Console.Write("Tamaño de los fragmentos?: ");
            // Non-numeric input makes Convert.ToInt32 throw a FormatException before Sierra.Parte
            // is reached.
            int bl = Convert.ToInt32(Console.ReadLine());
            Sierra.Parte(nf,nb,bl);
        }
        public static void Unir()
        {
            Console.Write("Nombre base de los fragmentos?: ");
            string nb = Console.ReadLine();
            Sierra.Junta(nb);
        }
    }
}
