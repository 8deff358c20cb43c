/*
 * Manager type for AppointmentParticipant records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AppointmentParticipantManager : BaseAppointmentParticipantManager
    {
        public AppointmentParticipantManager() { }
    }
}
