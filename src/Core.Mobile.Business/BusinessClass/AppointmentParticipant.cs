/*
 * AppointmentParticipant entity whose three constructors (empty, primary key, source instance) all
 * forward to the base class without added logic.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AppointmentParticipant : BaseAppointmentParticipant, IAppointmentParticipant
    {
        public AppointmentParticipant() { }
        public AppointmentParticipant(string primaryKey) : base(primaryKey) { }
        public AppointmentParticipant(AppointmentParticipant appointmentParticipant) : base(appointmentParticipant) { }
    }
}
