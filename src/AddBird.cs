using System.Windows.Forms;

namespace Emu_Farm;

public partial class AddBird : Form
{
    public bool allBird { get; set; }
}
