using System.Windows.Forms;

namespace Emu_Farm;

public partial class PermissionsRankEditor : Form
{
    public void setUserRank(int rank) { }
    public void setFarmID(int farm) { }
}
