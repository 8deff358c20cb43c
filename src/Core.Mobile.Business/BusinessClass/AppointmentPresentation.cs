/*
 * AppointmentPresentation entity whose three constructors (empty, primary key, source instance)
 * all forward to the base class without added logic.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AppointmentPresentation : BaseAppointmentPresentation, IAppointmentPresentation
    {
        public AppointmentPresentation() { }
        public AppointmentPresentation(string primaryKey) : base(primaryKey) { }
        public AppointmentPresentation(AppointmentPresentation appointmentPresentation) : base(appointmentPresentation) { }
    }
}
