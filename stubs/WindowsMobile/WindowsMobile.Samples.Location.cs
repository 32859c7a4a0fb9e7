// Stand-in for Microsoft.WindowsMobile.Samples.Location (the GPS intermediate driver wrapper of
// Windows Mobile): a device with no GPS receiver. Open/Close switch it on and off and report the
// device state; no position fix ever arrives.
using System;

namespace Microsoft.WindowsMobile.Samples.Location
{
    public enum GpsServiceState { Off, On, StartingUp, ShuttingDown, Unloading, Uninitialized, Unknown }

    public class GpsDeviceState
    {
        public GpsDeviceState(string friendlyName, GpsServiceState deviceState, GpsServiceState serviceState)
        {
            FriendlyName = friendlyName;
            DeviceState = deviceState;
            ServiceState = serviceState;
        }
        public string FriendlyName { get; private set; }
        public GpsServiceState DeviceState { get; private set; }
        public GpsServiceState ServiceState { get; private set; }
    }

    public class GpsPosition
    {
        public bool LatitudeValid { get; set; }
        public double Latitude { get; set; }
        public bool LongitudeValid { get; set; }
        public double Longitude { get; set; }
        public bool HeadingValid { get; set; }
        public float Heading { get; set; }
        public bool SatellitesInViewCountValid { get; set; }
        public int SatellitesInViewCount { get; set; }
    }

    public class DeviceStateChangedEventArgs : EventArgs
    {
        public DeviceStateChangedEventArgs(GpsDeviceState deviceState) { DeviceState = deviceState; }
        public GpsDeviceState DeviceState { get; private set; }
    }

    public class LocationChangedEventArgs : EventArgs
    {
        public LocationChangedEventArgs(GpsPosition position) { Position = position; }
        public GpsPosition Position { get; private set; }
    }

    public delegate void DeviceStateChangedEventHandler(object sender, DeviceStateChangedEventArgs args);
    public delegate void LocationChangedEventHandler(object sender, LocationChangedEventArgs args);

    public class Gps
    {
        private bool opened;

        public bool Opened { get { return opened; } }

        public event DeviceStateChangedEventHandler DeviceStateChanged;
        public event LocationChangedEventHandler LocationChanged;

        public void Open()
        {
            // Open raises DeviceStateChanged at once on the caller's thread. The sample library
            // opens the GPS intermediate driver and raises its events from a worker thread.
            opened = true;
            Report(GpsServiceState.On);
        }

        public void Close()
        {
            opened = false;
            Report(GpsServiceState.Off);
        }

        private void Report(GpsServiceState state)
        {
            DeviceStateChangedEventHandler h = DeviceStateChanged;
            if (h != null) h(this, new DeviceStateChangedEventArgs(new GpsDeviceState("GPS (nema prijemnika)", GpsServiceState.Off, state)));
        }
    }
}
