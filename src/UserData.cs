using System.Windows.Forms;
using System;

namespace DwArchiv {
	//
	// Objekt UserData s prihlasovacimi udaji uzivatele

    [Serializable]
    public class UserData{
        public string Login;
        public string Pass;

        /// <summary>
        /// Because the class is Serializable, both Login and Pass go into any serialized copy.
        /// </summary>
        public UserData(string usr, string pw){
            this.Login = usr;
            this.Pass = pw;
        }
    }//konec tridy UserData

}//konec namespacu DwArchiv
