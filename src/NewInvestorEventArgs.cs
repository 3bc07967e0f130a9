/*
 * Carries the ten text fields of a new investor as event data. Every property except Nazev turns
 * its raw value into a SQL literal on read, so the values can be placed straight into a statement.
 * The fields store raw text, and any escaping happens only when a getter runs.
 */
using System;

namespace DwArchiv
{
    public class NewInvestorEventArgs : EventArgs
    {
        private string nazev;
        private string zeme;
        private string mesto;
        private string psc;
        private string ulice;
        private string cisloPopisne;
        private string ico;
        private string dic;
        private string web;
        private string mail;

        /// <summary>
        /// Arguments map one-to-one onto the fields in the same order, with no checks. Each quoted
        /// field must be non-null, because its getter reads Length first.
        /// </summary>
        public NewInvestorEventArgs(string _nazev,
            string _zeme, string _mesto,
        string _psc, string _ulice,string _cisloPopisne,
        string _ico, string _dic, string _web, string _mail)
        {
            this.nazev = _nazev;
            this.zeme = _zeme;
            this.mesto = _mesto;
            this.psc = _psc;
            this.ulice =_ulice ;
            this.cisloPopisne = _cisloPopisne;
            this.ico = _ico;
            this.dic = _dic;
            this.web = _web;
            this.mail = _mail;
        }//konstruktor tridy

        public string Nazev
        {
            // Nazev alone is returned exactly as stored, with no quoting and no NULL substitution.
            get { return nazev; }
            set { nazev = value; }
        }

        public string Zeme
        {
            // The value is wrapped in single quotes and embedded quotes are doubled, so O'Brien
            // becomes 'O''Brien'. An empty string returns the bare keyword NULL instead of ''. The
            // getters that follow work the same way.
            get { if (zeme.Length > 0) {return "'" + zeme.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { zeme = value; }
        }

        public string Mesto
        {
            get { if (mesto.Length > 0) { return "'" + mesto.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { mesto = value; }
        }

        public string Psc
        {
            get { if (psc.Length > 0) { return "'" + psc.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { psc = value; }
        }

        public string Ulice
        {
            get { if (ulice.Length > 0) { return "'" + ulice.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { ulice = value; }
        }

        public string CisloPopisne
        {
            get { if (cisloPopisne.Length > 0) { return "'" + cisloPopisne.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { cisloPopisne = value; }
        }

        public string Ico
        {
            get { if (ico.Length > 0) { return "'" + ico.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { ico = value; }
        }

        public string Dic
        {
            get { if (dic.Length > 0) { return "'" + dic.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { dic = value; }
        }

        public string Web
        {
            get { if (web.Length > 0) { return "'" + web.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { web = value; }
        }

        public string Mail
        {
            get { if (mail.Length > 0) { return "'" + mail.Replace("'", "''") + "'"; } else { return "NULL"; }; }
            set { mail = value; }
        }
    }//konec tridy NewInvestorEventArgs
}//konec namespacu DwArchiv
