/*
 * Manager type for Appointment records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AppointmentManager : BaseAppointmentManager
    {
        public AppointmentManager() { }
    }
}
