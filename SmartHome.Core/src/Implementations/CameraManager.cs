/*
 * Keeps a list of cameras in step with a discovery source. Each DevicesUpdated batch adds cameras
 * it has not seen before, stamps the time on the ones it already knows, then drops every camera
 * not seen for more than 30 seconds. CameraAdded and CameraRemoved are raised along the way. Each
 * update runs under a lock on the list, and Cameras returns a new copy on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Models;
using SmartHome.Core.Abstractions;
using SmartHome.Core.Models;

namespace SmartHome.Core.Implementations
{
    class CameraManager : ICameraManager
    {
        private readonly ICameraService cameraService;
        /// <summary>
        /// A camera whose last sighting is more than this before a later batch is dropped, so one
        /// last seen 31 s earlier goes and one seen 29 s earlier stays.
        /// </summary>
        private readonly TimeSpan cameraTimeout = TimeSpan.FromSeconds(30);
        private List<CameraModel> cameras;

        public event EventHandler<CameraModel> CameraAdded;
        public event EventHandler<CameraModel> CameraRemoved;

        public List<CameraModel> Cameras
        {
            get
            {
                return cameras.ToList();
            }
        }

        public IDiscovery<CameraDevice> CameraDiscovery { get; }

        public CameraManager(ICameraService cameraService, IDiscovery<CameraDevice> cameraDiscovery)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            CameraDiscovery = cameraDiscovery ?? throw new ArgumentNullException(nameof(cameraDiscovery));

            // From here on, every discovery batch is handled by OnUpdatedCameras.
            CameraDiscovery.DevicesUpdated += OnUpdatedCameras;
            cameras = new List<CameraModel>();
        }

        private void OnUpdatedCameras(object sender, DiscoveryArgs<CameraDevice> e)
        {
            List<CameraModel> removedCameras = new List<CameraModel>();

            lock (cameras)
            {
                foreach (var camera in e.Devices)
                {
                    var detectedCamera = cameras.FirstOrDefault(c => c.CameraId == camera.Id);
                    if (detectedCamera == null)
                    {
                        CameraModel currentCamera = new CameraModel()
                        {
                            CameraId = camera.Id,
                            CameraIp = camera.IpAddress,
                            LastUpdate = DateTime.Now
                        };
                        cameras.Add(currentCamera);
                        // Subscribers run while the lock on the list is still held.
                        CameraAdded?.Invoke(this, currentCamera);
                    }
                    else
                    {
                        detectedCamera.LastUpdate = DateTime.Now;
                    }
                }

                // Expired cameras are gathered first because removing from a List while
                // enumerating it throws.
                foreach (var camera in cameras)
                {
                    // Cameras added or refreshed in this same batch have just been stamped, so
                    // they never expire in this pass.
                    if (DateTime.Now - camera.LastUpdate > cameraTimeout)
                    {
                        removedCameras.Add(camera);
                    }
                }

                foreach (var camera in removedCameras)
                {
                    cameras.Remove(camera);
                    CameraRemoved?.Invoke(this, camera);
                }
            }
        }
    }
}
