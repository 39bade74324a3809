/*
 * Turns a scanned QR code into a partly filled device model and sends the user on to the
 * add-device screen. A tap on NextCommand attaches OnResult to the reader's ScannerResult event
 * and starts the scanner. When a result arrives, OnResult detaches itself and takes the text after
 * a single '?' (or the whole text). It then maps the numeric Type, SubType and ConnectType to
 * enums and a localized name, and navigates with the model. The model in device is set once in
 * Initialize and is reused by each later scan.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels.Devices {
    public class DeviceScanQrCodeViewModel : BaseViewModel<DeviceForAddModel> {
        readonly IQrCodeReader qrCodeReader;
        readonly IParserProvider parserProvider;
        DeviceForAddModel device;
        IMvxCommand nextCommand;

        public IMvxCommand NextCommand {
            get {
                // Created on first read and cached, so bindings always get the same command
                // instance.
                return nextCommand
                           ?? (nextCommand = new MvxCommand(OnNextClick));
            }
        }

        public DeviceScanQrCodeViewModel (IQrCodeReader qrCodeReader, IParserProvider parserProvider)
        {
            if (qrCodeReader == null)
                throw new ArgumentNullException ("qrCodeReader");
            if (parserProvider == null)
                throw new ArgumentNullException ("parserProvider");

            this.qrCodeReader = qrCodeReader;
            this.parserProvider = parserProvider;
        }

        public override Task Initialize ()
        {
            // A model passed in by the caller is kept and filled further, so whatever it holds
            // besides Brand, Type, SubType, Name and IsWizard survives the scan; without one a
            // blank model is used.
            if (parameter != null)
                device = parameter;
            else
                device = new DeviceForAddModel ();

            return base.Initialize ();
        }

        public override void OnResume ()
        {
            base.OnResume ();
        }

        public override void OnPause ()
        {
            base.OnPause ();
        }

        void OnResult(object sender, QrCodeResult result)
        {
            // Detaching first means each started scan is handled at most once, even if the reader
            // raises the event again; OnNextClick attaches it anew for the next scan.
            qrCodeReader.ScannerResult -= OnResult;

            // A cancelled or empty scan just returns, and the handler stays detached until the
            // next tap.
            if (result == null || string.IsNullOrEmpty(result.Result))
                return;

            var content = string.Empty;

            // Text of the form prefix?{json} splits into exactly two parts and only {json} is
            // parsed; text with no '?' or with two or more gives another length, so the whole text
            // is parsed.
            var strs = result.Result.Split('?');
            if (strs.Length != 2)
                content = result.Result;
            else
                content = strs[1];

            // Template whose four integer properties give the parser the shape to fill; data is
            // read through these names.
            var anonType = new
            {
                Type = 0,
                SubType = -1,
                ConnectType = -1,
                DeviceId = -1,
            };

            try {
                var data = parserProvider.FromJsonToAnonymousType(content, anonType);
                DeviceType type;
                DeviceSubType subType;

                var name = string.Empty;
                // Type picks the device kind and a default name; for Type 0 the SubType picks the
                // sensor, and unknown sensor values fall back to MotionSensor under the generic
                // sensor name.
                switch (data.Type) {
                    case 0:
                        switch (data.SubType) {
                            case 0:
                                type = DeviceType.MotionSensor;
                                name = TextSource.GetText("MotionSensorString");
                                break;

                            case 1:
                                type = DeviceType.DoorSensor;
                                name = TextSource.GetText("DoorSensorString");
                                break;

                            case 2:
                                type = DeviceType.WaterLeakSensor;
                                name = TextSource.GetText("WaterLeakSensorString");
                                break;

                            default:
                                type = DeviceType.MotionSensor;
                                name = TextSource.GetText("SensorString");
                                break;
                        }
                        break;

                    case 1:
                        type = DeviceType.RemoteControl;
                        name = TextSource.GetText("RemoteControlString");
                        break;

                    case 2:
                        type = DeviceType.Socket;
                        name = TextSource.GetText("SocketString");
                        break;

                    case 3:
                        type = DeviceType.Camera;
                        name = TextSource.GetText("CameraString");
                        break;

                    case 4:
                        type = DeviceType.WaterTap;
                        name = TextSource.GetText("WaterTapString");
                        break;

                    case 5:
                        type = DeviceType.BoilerAriston;
                        name = TextSource.GetText("AristonString");
                        break;

                    default:
                        type = DeviceType.Other;
                        name = TextSource.GetText("NewDeviceString");
                        break;
                }

                // ConnectType codes 0, 3 and 4 map to Radio, Ir and EBus; any other value, such as
                // 1 or 2, becomes Unknown.
                switch (data.ConnectType) {
                    case 0:
                        subType = DeviceSubType.Radio;
                        break;

                    case 3:
                        subType = DeviceSubType.Ir;
                        break;

                    case 4:
                        subType = DeviceSubType.EBus;
                        break;

                    default:
                        subType = DeviceSubType.Unknown;
                        break;
                }

                // Runs after the type switch and replaces only the name, whatever the Type: Type 0
                // with SubType 3 stays MotionSensor but gets SmokeSensorString, and Type 2 with
                // SubType 4 stays Socket under GasSensorString.
                switch (data.SubType) {
                    case 3:
                        name = TextSource.GetText("SmokeSensorString");
                        break;

                    case 4:
                        name = TextSource.GetText("GasSensorString");
                        break;
                }

                // The brand is set to Midetix for every scanned device, whatever the code holds.
                device.Brand = DeviceBrandType.Midetix;
                device.Type = type;
                device.SubType = subType;
                device.Name = name;
                device.IsWizard = true;

                // Hands the same model instance to the add screen; if parsing or any step above
                // throws, the empty catch ends the handler without navigating and the scan is
                // dropped.
                navigationService.Navigate<DeviceAddViewModel, DeviceForAddModel>(device, null);
            } catch {

            }
        }

        void OnNextClick()
        {
            // Only starts the scanner; the result comes back later through the ScannerResult
            // handler attached here for this one scan.
            qrCodeReader.ScannerResult -= OnResult;
            // Removing before adding keeps at most one subscription, so repeated taps before a
            // result cannot make one scan navigate several times.
            qrCodeReader.ScannerResult += OnResult;
            qrCodeReader.StartScanner ();
        }
    }
}
