using System.Windows.Forms;

namespace Emu_Farm;

public partial class Add_Egg_To_Incubator : Form
{
    public int type { get; set; }
    public bool allOwner { get; set; }
}
