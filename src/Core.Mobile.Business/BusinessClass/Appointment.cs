/*
 * Appointment entity with only empty, primary-key and source-instance constructors forwarding to
 * its base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Appointment : BaseAppointment, IAppointment
    {
        public Appointment() { }
        public Appointment(string primaryKey) : base(primaryKey) { }
        public Appointment(Appointment appointment) : base(appointment) { }
    }
}
