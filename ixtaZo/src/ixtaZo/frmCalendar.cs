/*
 * Save builds an event from the title, the two pickers and the guest address, and inserts it at
 * the calendar address held in settings. The form closes only on success; a GData request failure
 * shows a message and leaves the form open to retry.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Google.GData.Calendar;
using Google.GData.Client;
using Google.GData.Extensions;

namespace ixtaZo
{
    /// <summary>
    /// A new appointment in the saved account's Google calendar, with the given address as its guest.
    /// </summary>
    public partial class frmCalendar : Form
    {
        private string guestEmail;

        public frmCalendar(string email)
        {
            InitializeComponent();
            guestEmail = email;
            lblGuestEmail.Text = email;
            // This is tomorrow at 09:00, so with the next line the default slot runs from 09:00 to
            // 10:00.
            dtpStart.Value = DateTime.Today.AddDays(1).AddHours(9);
            dtpEnd.Value = dtpStart.Value.AddHours(1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            EventEntry entry = new EventEntry();
            entry.Title = txtTitle.Text;
            entry.Times.Add(new When(dtpStart.Value, dtpEnd.Value));
            // The constructor's address becomes the event's only participant.
            entry.Participants.Add(new Who { Email = guestEmail });
            try
            {
                Connect.calendarService.Insert(new Uri(Properties.Settings.Default.Google_CalendarUrl), entry);
                this.Close();
            }
            catch (GDataRequestException excpt)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, "Cannot save the appointment.\r\n{0}", excpt.Message));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
