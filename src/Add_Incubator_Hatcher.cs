using System.Windows.Forms;

namespace Emu_Farm;

public partial class Add_Incubator_Hatcher : Form
{
    public bool allOwner { get; set; }
}
