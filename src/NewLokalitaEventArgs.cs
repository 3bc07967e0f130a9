/*
 * Carries the name of a new locality as event data. The name is stored and returned unchanged,
 * with no quoting or checks.
 */
using System;

namespace DwArchiv
{
    public class NewLokalitaEventArgs : EventArgs
    {
        private string nazev;
        public NewLokalitaEventArgs(string newNazev)
        {
            nazev = newNazev;
        }//konstruktor tridy

        public string Nazev
        {
            get { return nazev; }
            set { nazev = value; }
        }
    }//konec tridy NewLokalitaEventArgs
}//konec namespacu
