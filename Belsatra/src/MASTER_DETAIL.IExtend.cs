using Telerik.OpenAccess;
using LormeRa;

namespace Belsatra
{
    public partial class MASTER_DETAIL : IExtend
    {
    }
}
