/*
 * Declares a RichTextBox subclass with no added members, used as the form's log.
 */
using System.Windows.Forms;

namespace CustomControl
{
    public class LogRichTextBox : RichTextBox
    {
    }
}
