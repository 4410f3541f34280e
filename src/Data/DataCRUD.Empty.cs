using System.Data.SqlClient;
using System.Windows.Forms;

using ZalneNex.Db;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
    };
};
