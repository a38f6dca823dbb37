using System.Windows.Forms;

namespace Emu_Farm;

public partial class Create_Location : Form
{
    public bool allOwner { get; set; }
}
