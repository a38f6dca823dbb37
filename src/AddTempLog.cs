using System.Windows.Forms;

namespace Emu_Farm;

public partial class AddTempLog : Form
{
    public bool allOwner { get; set; }
}
