// Stand-in for Microsoft.WindowsMobile.PocketOutlook, the handheld's appointment store. The
// appointments are kept in memory for the life of the program: Update() stores a new one, and
// enumerating the collection gives back every stored appointment.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class OutlookSession
    {
        private static readonly AppointmentFolder _Appointments = new AppointmentFolder();

        public AppointmentFolder Appointments
        {
            get { return _Appointments; }
        }
    }

    public class AppointmentFolder
    {
        private readonly AppointmentCollection _Items = new AppointmentCollection();

        public AppointmentCollection Items
        {
            get { return _Items; }
        }
    }

    public class AppointmentCollection : IEnumerable<Appointment>
    {
        internal readonly List<Appointment> Stored = new List<Appointment>();

        public Appointment AddNew()
        {
            return new Appointment(this);
        }

        public IEnumerator<Appointment> GetEnumerator()
        {
            return Stored.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Appointment
    {
        private readonly AppointmentCollection _Owner;

        public string Subject = "";
        public string Location = "";
        public DateTime Start;
        public int ReminderMinutesBeforeStart;

        internal Appointment(AppointmentCollection owner)
        {
            _Owner = owner;
        }

        public void Update()
        {
            if (!_Owner.Stored.Contains(this)) _Owner.Stored.Add(this);
        }
    }
}
