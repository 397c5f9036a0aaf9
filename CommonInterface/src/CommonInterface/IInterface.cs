/*
 * Stop contract that CommonService.Close invokes on each registered interface.
 */
using System.ServiceProcess;

namespace CommonInterface
{
    public interface IInterface
    {
        void Stop();
    }
}
