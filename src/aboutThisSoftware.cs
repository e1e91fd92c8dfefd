using System.Windows.Forms;

namespace mmpSkinmanager
{
    public class aboutThisSoftware : Form
    {
    }
}
