/*
 * Wrap the WinForms save and open dialogs behind plain Filter, Title, InitialDirectory and
 * FileName fields. ShowDialog copies these fields into a new dialog and shows it in a loop. When
 * the user confirms, the chosen path is copied back into FileName and OK is returned; any other
 * close, or any exception that escapes, returns Cancel. The dialog is disposed before each return,
 * and looptime counts every showing.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace DTQ_USB_HID_CLI
{
    //查看文件保存路径
    public class STPSaveFileDialog
    {
        /// <summary>
        /// Counts how many times the dialog has been shown by this instance, across all calls;
        /// nothing here resets it.
        /// </summary>
        public int looptime = 0;

        /// <summary>
        /// Returns OK only after FileName has been updated with the user's choice; on Cancel,
        /// FileName keeps its earlier value.
        /// </summary>
        public DialogResult ShowDialog()
        {
            try
            {
                #region 

                SaveFileDialog saveFileDialogSTP = new SaveFileDialog();
                saveFileDialogSTP.RestoreDirectory = true;
                saveFileDialogSTP.Filter = this.Filter;
                saveFileDialogSTP.Title = this.Title;
                saveFileDialogSTP.InitialDirectory = this.InitialDirectory;
                saveFileDialogSTP.FileName = this.FileName;

                while (true)
                {
                    looptime++;
                    // Set again on each pass so a retry opens with the last accepted name, not the
                    // rejected one.
                    saveFileDialogSTP.FileName = FileName;

                    // Any close other than OK ends the loop and leads to the Cancel return below.
                    if (saveFileDialogSTP.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        break;

                    try
                    {
                        this.FileName = saveFileDialogSTP.FileName;
                        saveFileDialogSTP.Dispose();

                        return System.Windows.Forms.DialogResult.OK;
                    }
                    catch (PathTooLongException e)
                    {
                        // If reading the chosen path throws PathTooLongException, a warning with
                        // the exception text is shown and the loop opens the dialog again.
                        System.Windows.Forms.MessageBox.Show(e.Message, saveFileDialogSTP.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }


                saveFileDialogSTP.Dispose();
                return System.Windows.Forms.DialogResult.Cancel;
                #endregion
            }
            catch (Exception)
            {
                // Any other failure, such as the dialog failing to open, is turned into Cancel and
                // not passed to the caller.
                return System.Windows.Forms.DialogResult.Cancel;
            }
        }


        public string Filter = "";

        public string Title = "";

        public string InitialDirectory = "";

        /// <summary>
        /// Input and output: it sets the initial name shown, and on OK it receives the full path
        /// the user chose.
        /// </summary>
        public string FileName = string.Empty;
    }

    //打开文件
    public class STPOpenFileDialog
    {
        public int looptime = 0;

        /// <summary>
        /// Same flow as the save wrapper, but the show call is also inside the retry loop's try
        /// block.
        /// </summary>
        public DialogResult ShowDialog()
        {
            try
            {
                #region

                OpenFileDialog saveFileDialogSTP = new OpenFileDialog();
                saveFileDialogSTP.RestoreDirectory = true;
                saveFileDialogSTP.Filter = this.Filter;
                saveFileDialogSTP.Title = this.Title;
                saveFileDialogSTP.InitialDirectory = this.InitialDirectory;
                saveFileDialogSTP.FileName = this.FileName;

                while (true)
                {
                    looptime++;
                    saveFileDialogSTP.FileName = FileName;

                    try
                    {
                        if (saveFileDialogSTP.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            try
                            {
                                saveFileDialogSTP.RestoreDirectory = true;
                                this.FileName = saveFileDialogSTP.FileName;
                                saveFileDialogSTP.Dispose();

                                return System.Windows.Forms.DialogResult.OK;
                            }
                            catch (PathTooLongException e)
                            {
                                // A too-long path shows a warning and continue opens the dialog
                                // again.
                                System.Windows.Forms.MessageBox.Show(e.Message, saveFileDialogSTP.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                continue;
                            }
                        }
                        // Reached when the user closes the dialog without OK.
                        break;
                    }
                    catch (AccessViolationException e)
                    {
                        saveFileDialogSTP.Dispose();
                        // AccessViolationException is reported with its message in a warning box.
                        System.Windows.Forms.MessageBox.Show(e.Message, saveFileDialogSTP.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }


                saveFileDialogSTP.Dispose();
                return System.Windows.Forms.DialogResult.Cancel;
                #endregion
            }
            catch (Exception)
            {
                // Any other exception ends the method with Cancel.
                return System.Windows.Forms.DialogResult.Cancel;
            }
        }


        public string Filter = "";

        public string Title = "";

        public string InitialDirectory = "";

        public string FileName = string.Empty;
    }
}
