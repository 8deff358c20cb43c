/*
 * Manager type for AppointmentContact records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AppointmentContactManager : BaseAppointmentContactManager
    {
        public AppointmentContactManager() { }
    }
}
