/*
 * Shows live GPS readings on a small form, with a menu item that toggles one GPS connection on and
 * off and another that closes the application. The single Gps object is created in the
 * constructor, but nothing listens to it until the toggle attaches the device-state and location
 * handlers and opens it. Each handler turns event data into strings and queues a text update per
 * field through BeginInvoke, so UpdateControl writes the text boxes on the form's own thread
 * rather than on whichever thread raised the event.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.Samples.Location;


namespace Tortara.View
{
    public class GPS : Form
    {
        #region properties

        private MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MenuItem menuGps;
        private System.Windows.Forms.MenuItem menuIzlaz;
        private System.Windows.Forms.TextBox txtgpsused;
        private System.Windows.Forms.TextBox txtgpsdevstate;
        private System.Windows.Forms.TextBox txtgpsserstate;
        private System.Windows.Forms.TextBox txtgpslat;
        private System.Windows.Forms.TextBox txtgpslong;
        private System.Windows.Forms.TextBox txtgpsheading;
        private System.Windows.Forms.TextBox txtgpssatellite;
        /// <summary>
        /// The one GPS connection for this form; its Opened flag decides which branch the toggle
        /// and the exit item take.
        /// </summary>
        private Gps objgps;
        /// <summary>
        /// Latest position received; only gps_LocationChanged writes it.
        /// </summary>
        private GpsPosition position;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuGps = new System.Windows.Forms.MenuItem();
            this.menuIzlaz = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtgpsused = new System.Windows.Forms.TextBox();
            this.txtgpsdevstate = new System.Windows.Forms.TextBox();
            this.txtgpsserstate = new System.Windows.Forms.TextBox();
            this.txtgpslat = new System.Windows.Forms.TextBox();
            this.txtgpslong = new System.Windows.Forms.TextBox();
            this.txtgpsheading = new System.Windows.Forms.TextBox();
            this.txtgpssatellite = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuGps);
            this.mainMenu1.MenuItems.Add(this.menuIzlaz);
            // 
            // menuGps
            // 
            this.menuGps.Text = "GPS On";
            this.menuGps.Click += new System.EventHandler(this.menuGPS_Click);
            // 
            // menuIzlaz
            // 
            this.menuIzlaz.Text = "IZLAZ";
            this.menuIzlaz.Click += new System.EventHandler(this.menuIzlaz_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "GPS Uređaj";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "GPS stanje uređaja";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.Text = "GPS stanje servisa";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "GPS Latitute";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "GPS Longitude";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.Text = "GPS Heading";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 222);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.Text = "GPS Satellite";
            // 
            // txtgpsused
            // 
            this.txtgpsused.Location = new System.Drawing.Point(121, 10);
            this.txtgpsused.Name = "txtgpsused";
            this.txtgpsused.Size = new System.Drawing.Size(109, 21);
            this.txtgpsused.TabIndex = 13;
            // 
            // txtgpsdevstate
            // 
            this.txtgpsdevstate.Location = new System.Drawing.Point(121, 43);
            this.txtgpsdevstate.Name = "txtgpsdevstate";
            this.txtgpsdevstate.Size = new System.Drawing.Size(109, 21);
            this.txtgpsdevstate.TabIndex = 14;
            // 
            // txtgpsserstate
            // 
            this.txtgpsserstate.Location = new System.Drawing.Point(121, 74);
            this.txtgpsserstate.Name = "txtgpsserstate";
            this.txtgpsserstate.Size = new System.Drawing.Size(109, 21);
            this.txtgpsserstate.TabIndex = 15;
            // 
            // txtgpslat
            // 
            this.txtgpslat.Location = new System.Drawing.Point(121, 108);
            this.txtgpslat.Name = "txtgpslat";
            this.txtgpslat.Size = new System.Drawing.Size(109, 21);
            this.txtgpslat.TabIndex = 16;
            // 
            // txtgpslong
            // 
            this.txtgpslong.Location = new System.Drawing.Point(121, 141);
            this.txtgpslong.Name = "txtgpslong";
            this.txtgpslong.Size = new System.Drawing.Size(109, 21);
            this.txtgpslong.TabIndex = 17;
            // 
            // txtgpsheading
            // 
            this.txtgpsheading.Location = new System.Drawing.Point(121, 179);
            this.txtgpsheading.Name = "txtgpsheading";
            this.txtgpsheading.Size = new System.Drawing.Size(109, 21);
            this.txtgpsheading.TabIndex = 18;
            // 
            // txtgpssatellite
            // 
            this.txtgpssatellite.Location = new System.Drawing.Point(121, 221);
            this.txtgpssatellite.Name = "txtgpssatellite";
            this.txtgpssatellite.Size = new System.Drawing.Size(109, 21);
            this.txtgpssatellite.TabIndex = 19;
            // 
            // GPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.txtgpssatellite);
            this.Controls.Add(this.txtgpsheading);
            this.Controls.Add(this.txtgpslong);
            this.Controls.Add(this.txtgpslat);
            this.Controls.Add(this.txtgpsserstate);
            this.Controls.Add(this.txtgpsdevstate);
            this.Controls.Add(this.txtgpsused);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "GPS";
            this.Text = "GPS Podaci";
            this.ResumeLayout(false);

        }
        public GPS()
        {
            InitializeComponent();
            // The device is created here but not opened, so no events arrive until the GPS menu
            // item is used.
            objgps = new Gps();
        }

        private void menuGPS_Click(object sender, EventArgs e)
        {
            if (!objgps.Opened)
            {
                // Handlers are attached before Open so that events raised once the device opens
                // reach this form.
                objgps.DeviceStateChanged += new DeviceStateChangedEventHandler(gps_DeviceStateChange);
                objgps.LocationChanged += new LocationChangedEventHandler(gps_LocationChanged);
                objgps.Open();
                
            }
            else
            {
                // Removing with new delegate instances works because delegates compare equal by
                // target and method; without the removal, reopening would attach a second copy and
                // every update would run twice.
                objgps.DeviceStateChanged -= new DeviceStateChangedEventHandler(gps_DeviceStateChange);
                objgps.LocationChanged -= new LocationChangedEventHandler(gps_LocationChanged);

                objgps.Close();

                txtgpsdevstate.Text = "";
                txtgpsheading.Text = "";
                txtgpslat.Text = "";
                txtgpssatellite.Text = "";
                txtgpsused.Text = "";
                txtgpsserstate.Text = "";

            }
            // The caption is read from Opened after Open or Close has run, so it shows the state
            // actually reached and not the one requested.
            menuGps.Text = objgps.Opened ? "GPS off" : "GPS On";
        }
        private void gps_DeviceStateChange(object sender, DeviceStateChangedEventArgs args)
        {
            GpsDeviceState device = args.DeviceState;

            ControlUpdater updater = UpdateControl;

            // BeginInvoke only queues the call on the form's thread and returns at once, so the
            // event source is not held up by the UI.
            BeginInvoke(updater, new Object[] { txtgpsused, device.FriendlyName });
            BeginInvoke(updater, new Object[] { txtgpsdevstate, device.DeviceState.ToString() });
            BeginInvoke(updater, new Object[] { txtgpsserstate, device.ServiceState.ToString() });
        }
        private void gps_LocationChanged(object sender, LocationChangedEventArgs args)
        {
            this.position = args.Position;

            ControlUpdater updater = UpdateControl;

            // Each field is written only when its validity flag is set; an invalid reading leaves
            // the last shown value in the box.
            if (this.position.LatitudeValid)
                BeginInvoke(updater, new Object[] { txtgpslat, this.position.Latitude.ToString() });
            if (this.position.LongitudeValid)
                BeginInvoke(updater, new Object[] { txtgpslong, this.position.Longitude.ToString() });
            if (this.position.HeadingValid)
                BeginInvoke(updater, new Object[] { txtgpsheading, this.position.Heading.ToString() });
            if (this.position.SatellitesInViewCountValid)
                BeginInvoke(updater, new Object[] { txtgpssatellite, this.position.SatellitesInViewCount.ToString() });
        }
        private void UpdateControl(Control con, string strdata)
        {
            con.Text = strdata;
        }

        private void menuIzlaz_Click(object sender, EventArgs e)
        {
            // The device is detached and closed before exiting so no handler fires into a form
            // that is shutting down.
            if (this.objgps.Opened)
            {
                objgps.DeviceStateChanged -= new DeviceStateChangedEventHandler(gps_DeviceStateChange);
                objgps.LocationChanged -= new LocationChangedEventHandler(gps_LocationChanged);

                objgps.Close();
            }
            Application.Exit();
        }
        /// <summary>
        /// Signature matches UpdateControl so it can be passed to BeginInvoke with a control and
        /// its new text.
        /// </summary>
        private delegate void ControlUpdater(Control c, string s);
    }
}
