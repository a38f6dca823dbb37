using System.Windows.Forms;

namespace Emu_Farm;

public partial class Group_Creator : Form
{
    public bool allOwner { get; set; }
}
