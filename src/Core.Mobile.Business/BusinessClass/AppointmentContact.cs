/*
 * AppointmentContact entity that only adds empty, primary-key and source-instance constructors,
 * each forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AppointmentContact : BaseAppointmentContact, IAppointmentContact
    {
        public AppointmentContact() { }
        public AppointmentContact(string primaryKey) : base(primaryKey) { }
        public AppointmentContact(AppointmentContact appointmentContact) : base(appointmentContact) { }
    }
}
