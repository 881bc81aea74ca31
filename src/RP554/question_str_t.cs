/*
 * Plain holder pairing an integer type with a string id.
 */
namespace DTQ_USB_HID_CLI.RP554
{
    class question_str_t
    {
        public int type;
        public string id;
        public question_str_t() { }
    }
}
