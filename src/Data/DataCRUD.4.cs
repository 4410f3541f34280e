using System.Windows.Forms;
using ZalneNex;
using eldaVex.Data.Model;
using System.Runtime.CompilerServices;


namespace eldaVex.Data {
    public partial class DataCRUD {
    }
}
