using System.Windows.Forms;

namespace Emu_Farm;

public partial class PermissionsEditor : Form
{
    public void setUserPermID(int permID) { }
    public void setUserRank(int rank) { }
    public void setFarmID(int farm) { }
}
