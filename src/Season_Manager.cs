using System.Windows.Forms;

namespace Emu_Farm;

public partial class Season_Manager : Form
{
    public bool allOwner { get; set; }
}
