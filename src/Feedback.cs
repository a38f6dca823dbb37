using System.Windows.Forms;

namespace Emu_Farm;

public partial class Feedback : Form
{
    public int feedBackType { get; set; }
    public string question { get; set; }
}
