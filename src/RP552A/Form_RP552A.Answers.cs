/*
 * Holds answer state in static fields, so every form instance shares one count and one list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace DTQ_USB_HID_CLI.RP552A {
    public partial class Form_RP552A : Form {
        public static int answers_count = 0;
        /// <summary>
        /// Starts empty and, being static, keeps its entries while the program runs unless code
        /// clears it.
        /// </summary>
        public static List<string> answers_uidlist = new List<string>();
    }
}
