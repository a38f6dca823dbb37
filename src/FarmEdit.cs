using System.Windows.Forms;

namespace Emu_Farm;

public partial class FarmEdit : Form
{
    public int farmid { get; set; }
    public bool createFarm { get; set; }
    public bool editOthers { get; set; }
    public int ownerID { get; set; }
    public void loadFarm() { }
}
