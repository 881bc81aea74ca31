namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 语音上报记录
    /// </summary>
    class voice_report_msg
    {
    }

    /// <summary>
    /// 语音评测上报记录
    /// </summary>
    class ssound_report_msg
    {
    }

    /// <summary>
    /// 点读评测的单词
    /// </summary>
    class worlist_str_t
    {
    }
}
