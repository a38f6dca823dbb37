using System.Windows.Forms;

namespace Emu_Farm;

public partial class Change_Egg_Status : Form
{
    public bool allOwner { get; set; }
}
