// Stand-in for the Busylight SDK (the USB light is not on this machine). Every call writes one
// line to standard output that says what the light was told.
using System;

namespace Busylight
{
    public enum BusylightSoundClip
    {
        BusylightPlayOpenOffice,
        BusylightPlayQuiet,
        BusylightPlayFunky,
        BusylightPlayFairyTale,
        BusylightPlayKuandoTrain,
        BusylightPlayTelephoneNordic,
        BusylightPlayTelephoneOriginal,
        BusylightPlayTelephonePickMeUp
    }

    public enum BusylightVolume
    {
        BusylightVolumeSilent,
        BusylightVolumeQuietest,
        BusylightVolumeMiddle,
        BusylightVolumeLoud
    }

    /// <summary>
    /// A class with a parameterless constructor, so Settings.Save() can serialise it as XML.
    /// </summary>
    public class BusylightColor
    {
        public int RedRgbValue { get; set; }
        public int GreenRgbValue { get; set; }
        public int BlueRgbValue { get; set; }

        public static BusylightColor Off
        {
            get { return new BusylightColor(); }
        }

        public static BusylightColor Blue
        {
            get { return new BusylightColor { BlueRgbValue = 255 }; }
        }

        public override string ToString()
        {
            return RedRgbValue + "," + GreenRgbValue + "," + BlueRgbValue;
        }
    }

    public class PulseSequence
    {
        public BusylightColor Color { get; set; }
        public int Step1 { get; set; }
        public int Step2 { get; set; }
        public int Step3 { get; set; }
        public int Step4 { get; set; }
        public int Step5 { get; set; }
        public int Step6 { get; set; }
        public int Step7 { get; set; }
    }

    public class SDK
    {
        public void Light(BusylightColor color)
        {
            Console.WriteLine("Busylight: Light " + color);
        }

        public void Pulse(PulseSequence sequence)
        {
            Console.WriteLine("Busylight: Pulse " + sequence.Color);
        }

        public void Alert(BusylightColor color, BusylightSoundClip clip, BusylightVolume volume)
        {
            Console.WriteLine("Busylight: Alert " + color + " " + clip + " " + volume);
        }

        public void Terminate()
        {
            Console.WriteLine("Busylight: Terminate");
        }
    }
}
