/*
 * Lets a user view, add, clear and toggle the alarm switches of a camera's sensors and remotes
 * over the P2P service. OnResume attaches the settings-listener handlers and asks for the
 * defence-area table. SetLists splits the reply into three bound lists; when channels or special
 * sensors exist, a switch-state query follows, and its reply sets each model's State. Add, clear
 * and toggle requests store their target in the current* fields. OnAckResult reuses those fields
 * to resend after a NetError, and OnDefenceAreaUpdated reads them to apply the result, so a newer
 * request overwrites an older one. OnPause detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using SmartHome.Camera.Abstractions;
using SmartHome.Camera.Common;
using SmartHome.Camera.Common.Enums;
using SmartHome.Camera.Models;
using SmartHome.Core.Common.Enums;
using SmartHome.Core.Models;

namespace SmartHome.Core.ViewModels
{
    public class CameraSettingsSensorsViewModel : BaseViewModel
    {
        private readonly ICameraService cameraService;
        private readonly IP2PService p2pService;
        private CameraModel camera;

        private MvxObservableCollection<DefenceAreaModel> channelList;
        private MvxObservableCollection<DefenceAreaModel> remoteList;
        private MvxObservableCollection<DefenceAreaModel> specialList;
        private IMvxCommand addSensorCommand;
        private IMvxCommand addRemoteCommand;
        private IMvxCommand addSpecialSensorCommand;
        private IMvxCommand cancelCommand;
        /// <summary>
        /// Group and item of the last add, clear or switch request, sent again unchanged when the
        /// device answers with NetError.
        /// </summary>
        private int currentGroup;
        private int currentItem;
        /// <summary>
        /// Switch value (0 or 1) last sent by OnDefenceChanged, kept for a NetError resend.
        /// </summary>
        private int currentSwitch;
        /// <summary>
        /// Learn for an add, Clear for a clear; a Result 0 reply removes an entry when this is
        /// Clear and adds one otherwise.
        /// </summary>
        private DefenceAreaSet currentType;
        /// <summary>
        /// List that the pending add, clear or switch targets; GetIndex and the reply handlers
        /// switch on it.
        /// </summary>
        private DefenceAreaType currentDefenceType;
        private DefenceAreaType switchType;
        /// <summary>
        /// Position of the area being cleared in its list, taken when the clear is sent; the reply
        /// removes by this position, not by the model.
        /// </summary>
        private int deleteIndex;
        /// <summary>
        /// Position of the model whose switch is pending; a SetSensorSwitches Success uses it to
        /// clear that model's spinner.
        /// </summary>
        private int switchIndex;

        /// <summary>
        /// Null until InitFromBundle creates it; afterwards the same instance is cleared and
        /// refilled, so bindings need no property-change notification.
        /// </summary>
        public MvxObservableCollection<DefenceAreaModel> ChannelList
        {
            get
            {
                return this.channelList;
            }
        }

        public MvxObservableCollection<DefenceAreaModel> RemoteList
        {
            get
            {
                return this.remoteList;
            }
        }

        public MvxObservableCollection<DefenceAreaModel> SpecialList
        {
            get
            {
                return this.specialList;
            }
        }

        /// <summary>
        /// Created on first access and cached, so every binding gets the same command instance.
        /// </summary>
        public IMvxCommand AddSensorCommand
        {
            get
            {
                return this.addSensorCommand ??
                    (this.addSensorCommand = new MvxCommand(this.OnAddSensor));
            }
        }

        public IMvxCommand AddRemoteCommand
        {
            get
            {
                return this.addRemoteCommand ??
                    (this.addRemoteCommand = new MvxCommand(this.OnAddRemote));
            }
        }

        public IMvxCommand AddSpecialSensorCommand
        {
            get
            {
                return this.addSpecialSensorCommand ??
                    (this.addSpecialSensorCommand = new MvxCommand(this.OnAddSpecialSensor));
            }
        }

        public IMvxCommand CancelCommand
        {
            get
            {
                return this.cancelCommand ??
                    (this.cancelCommand = new MvxCommand(this.OnCancel));
            }
        }

        /// <summary>
        /// Throws for a null service; the P2P service is read once and used for every request.
        /// </summary>
        public CameraSettingsSensorsViewModel(ICameraService cameraService)
        {
            this.cameraService = cameraService ?? throw new ArgumentNullException(nameof(cameraService));
            this.p2pService = this.cameraService.P2PService;
        }

        /// <summary>
        /// Reads the camera used to address every request and creates the three lists; this must
        /// run before OnResume, which reads camera.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
            this.camera = parameters.Read<CameraModel>();

            this.channelList = new MvxObservableCollection<DefenceAreaModel>();
            this.remoteList = new MvxObservableCollection<DefenceAreaModel>();
            this.specialList = new MvxObservableCollection<DefenceAreaModel>();
        }

        public override void OnResume()
        {
            base.OnResume();

            // Handlers are attached before the request is sent so the reply is delivered to this
            // instance.
            this.InitializeHandlers();

            this.p2pService.GetDefenceArea
                (
                this.camera.CameraIdString,
                this.camera.Password
                );
        }

        public override void OnPause()
        {
            base.OnPause();

            this.DeinitializeHandlers();
        }

        private void InitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult +=
                new EventHandler<AckResult>(this.OnAckResult);
            this.p2pService.SettingsListener.DefenceAreaUpdated +=
                new EventHandler<DefenceAreaInfo>(this.OnDefenceAreaUpdated);
            this.p2pService.SettingsListener.SensorSwitchesUpdated +=
                new EventHandler<DefenceAreaInfo>(this.OnSensorSwitchesUpdated);
        }

        /// <summary>
        /// Each -= builds a new delegate, which equals the one added in InitializeHandlers because
        /// target and method match, so the removal takes effect.
        /// </summary>
        private void DeinitializeHandlers()
        {
            this.p2pService.SettingsListener.AckResult -=
                new EventHandler<AckResult>(this.OnAckResult);
            this.p2pService.SettingsListener.DefenceAreaUpdated -=
                new EventHandler<DefenceAreaInfo>(this.OnDefenceAreaUpdated);
            this.p2pService.SettingsListener.SensorSwitchesUpdated -=
                new EventHandler<DefenceAreaInfo>(this.OnSensorSwitchesUpdated);
        }

        /// <summary>
        /// Result NetError makes the same request be sent again with the stored arguments; Success only
        /// clears the spinner of a pending alarm switch.
        /// </summary>
        private void OnAckResult(object sender, AckResult e)
        {
            if (e.Result == ResultType.NetError)
            {
                if (e.Message == MessageType.GetDefenceArea)
                {
                    this.p2pService.GetDefenceArea
                        (
                        this.camera.CameraIdString,
                        this.camera.Password
                        );
                }
                else if (e.Message == MessageType.GetSensorSwitches)
                {
                    this.p2pService.GetDefenceAreaAlarmSwitch
                        (
                        this.camera.CameraIdString,
                        this.camera.Password
                        );
                }
                else if (e.Message == MessageType.SetDefenceArea)
                {
                    // Resends with the stored group, item and Learn/Clear value, so it repeats
                    // whichever request was made last.
                    this.p2pService.SetDefenceAreaState
                        (
                        this.camera.CameraIdString,
                        this.camera.Password,
                        this.currentGroup,
                        this.currentItem,
                        (int)this.currentType
                        );
                }
                else if (e.Message == MessageType.SetSensorSwitches)
                {
                    this.p2pService.SetDefenceAreaAlarmSwitch
                        (
                        this.camera.CameraIdString,
                        this.camera.Password,
                        this.currentSwitch,
                        this.currentGroup,
                        this.currentItem
                        );
                }
            }
            else if (e.Result == ResultType.Success)
            {
                if (e.Message == MessageType.SetSensorSwitches)
                {
                    // Uses the position and list type stored by OnDefenceChanged; FindDefenceArea
                    // indexes the list directly, so that position must still exist.
                    DefenceAreaModel defenceArea = this.FindDefenceArea(this.switchIndex, this.currentDefenceType);
                    if (defenceArea != null)
                    {
                        defenceArea.InProgress = false;
                    }
                }
            }
        }

        /// <summary>
        /// Shows a notification and closes this view model; both update handlers call it on Result
        /// 41.
        /// </summary>
        private void OnDeviceNotSupported()
        {
            applicationManager.ShowNotification
                (
                TextSource.GetText("DeviceNotSupportedString")
                );

            this.Close(this);
        }

        private void OnDefenceAreaUpdated(object sender, DefenceAreaInfo e)
        {
            // Result 1 carries the full table; any other value answers an add or clear request.
            if (e.Result == 1)
            {
                this.SetLists(e.Data);

                // The switch reply fills only channels and special sensors, so the switch and name
                // queries are skipped when the table holds only remotes or nothing.
                if (this.channelList.Count > 0 || this.specialList.Count > 0)
                {
                    this.p2pService.GetDefenceAreaAlarmSwitch
                        (
                        this.camera.CameraIdString,
                        this.camera.Password
                        );

                    this.p2pService.GetDefenceAreaName
                        (
                        this.camera.CameraIdString,
                         this.camera.Password,
                         0
                        );
                }
            }
            else
            {
                // Every non-table reply ends the page-level spinner that the add and clear
                // handlers set.
                this.InProgress = false;

                if (e.Result == 0)
                {
                    // After a Clear, removal uses deleteIndex and currentDefenceType saved by
                    // OnClearDefenceArea.
                    if (this.currentType == DefenceAreaSet.Clear)
                    {
                        switch (this.currentDefenceType)
                        {
                            case DefenceAreaType.Channel:
                                this.channelList.RemoveAt(this.deleteIndex);
                                break;

                            case DefenceAreaType.Remote:
                                this.remoteList.RemoveAt(this.deleteIndex);
                                break;

                            case DefenceAreaType.SpecialChannel:
                                this.specialList.RemoveAt(this.deleteIndex);
                                break;
                        }

                        applicationManager.ShowNotification
                            (
                            TextSource.GetText("SuccessfullyClearedString")
                            );
                    }
                    else
                    {
                        if (e.Group.HasValue && e.Item.HasValue)
                        {
                            // The new model takes the requested group and item with state 1;
                            // e.Group and e.Item only decide whether an entry is added.
                            DefenceAreaModel defenceArea = new DefenceAreaModel
                                (
                                this.currentGroup,
                                this.currentItem,
                                1,
                                this.currentDefenceType,
                                this.OnRenameDefenceArea,
                                this.OnClearDefenceArea,
                                this.OnDefenceChanged
                                );

                            switch (this.currentDefenceType)
                            {
                                case DefenceAreaType.Channel:
                                    this.channelList.Add(defenceArea);
                                    break;

                                case DefenceAreaType.Remote:
                                    this.remoteList.Add(defenceArea);
                                    break;

                                case DefenceAreaType.SpecialChannel:
                                    this.specialList.Add(defenceArea);
                                    break;
                            }

                            this.applicationManager.ShowNotification
                                (
                                TextSource.GetText("SuccessfullyAddedString")
                                );
                        }
                    }
                }
                else if (e.Result == 30)
                {
                    this.applicationManager.ShowNotification
                        (
                        TextSource.GetText("SuccessfullyClearedString")
                        );
                }
                else if (e.Result == 32)
                {
                    // A notification appears only when the reported group and item already match a
                    // listed model.
                    DefenceAreaModel model = this.FindSensor(e.Group, e.Item);
                    if (model != null)
                    {
                        this.applicationManager.ShowNotification
                            (
                            TextSource.GetText("AddedString")
                            );
                    }
                }
                else if (e.Result == 41)
                {
                    this.OnDeviceNotSupported();
                }
                else
                {
                    this.applicationManager.ShowNotification
                        (
                        TextSource.GetText("OperationFailedString")
                        );
                }
            }
        }

        /// <summary>
        /// Rebuilds all three lists from the table, where data[g][i] is group g, item i. Each entry
        /// equal to 0 becomes a model with state -1, which holds until the switch reply arrives.
        /// Group 0 goes to remotes, group 8 to special sensors, and every other group to channels.
        /// For example, data[2][5] == 0 adds a channel with group 2, item 5; a table with no zero
        /// entries leaves all three lists empty.
        /// </summary>
        private void SetLists(IList<int[]> data)
        {
            this.channelList.Clear();
            this.remoteList.Clear();
            this.specialList.Clear();

            DefenceAreaModel defenceArea = null;

            for (int groupIndex = 0; groupIndex < data.Count; groupIndex++)
            {
                int[] groupArray = data[groupIndex];
                for (int itemIndex = 0; itemIndex < groupArray.Length; itemIndex++)
                {
                    int item = groupArray[itemIndex];
                    if (item == 0)
                    {
                        if (groupIndex == 0)
                        {
                            defenceArea = new DefenceAreaModel
                                (
                                groupIndex,
                                itemIndex,
                                -1,
                                DefenceAreaType.Remote,
                                this.OnRenameDefenceArea,
                                this.OnClearDefenceArea,
                                this.OnDefenceChanged
                                );
                            this.remoteList.Add(defenceArea);
                        }
                        else if (groupIndex == 8)
                        {
                            defenceArea = new DefenceAreaModel
                                (
                                groupIndex,
                                itemIndex,
                                -1,
                                DefenceAreaType.SpecialChannel,
                                this.OnRenameDefenceArea,
                                this.OnClearDefenceArea,
                                this.OnDefenceChanged
                                );
                            this.specialList.Add(defenceArea);
                        }
                        else
                        {
                            defenceArea = new DefenceAreaModel
                                (
                                groupIndex,
                                itemIndex,
                                -1,
                                DefenceAreaType.Channel,
                                this.OnRenameDefenceArea,
                                this.OnClearDefenceArea,
                                this.OnDefenceChanged
                                );
                            this.channelList.Add(defenceArea);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Result 1 applies the switch states and then requests the NPC settings; results other
        /// than 1 and 41 are ignored.
        /// </summary>
        private void OnSensorSwitchesUpdated(object sender, DefenceAreaInfo e)
        {
            if (e.Result == 1)
            {
                this.SetAreListDefenceState(e.Data);
                this.p2pService.GetNpcSettings(this.camera.CameraIdString, this.camera.Password);
            }
            else if (e.Result == 41)
            {
                this.OnDeviceNotSupported();
            }
        }

        /// <summary>
        /// Finds each channel's and special sensor's entry in the switch table: position =
        /// GetItemIndex() - 8, row = position / 8, entry = 7 - position % 8, counted from the end
        /// of the row. For example, GetItemIndex() 18 gives position 10, so row 1, entry 5.
        /// </summary>
        private void SetAreListDefenceState(IList<int[]> data)
        {
            for (int index = 0; index < this.channelList.Count; index++)
            {
                int channelPosition = this.channelList[index].GetItemIndex() - 8;
                int[] row = data[channelPosition / 8];
                this.channelList[index].State = row[7 - channelPosition % 8];
            }
            for (int index = 0; index < this.specialList.Count; index++)
            {
                int channelPosition = this.specialList[index].GetItemIndex() - 8;
                int[] row = data[channelPosition / 8];
                this.specialList[index].State = row[7 - channelPosition % 8];
            }
        }

        /// <summary>
        /// Takes the lowest free channel slot and requests learning; if no slot passes the check,
        /// nothing is sent and only OnCancel clears InProgress.
        /// </summary>
        private void OnAddSensor()
        {
            this.InProgress = true;

            int index = this.GetDefenceIndex(DefenceAreaType.Channel);
            // The sentinel 56 in GetDefenceIndex normally stops the search below 56; this check
            // also rejects any index whose channel position would pass 63.
            if (index != -1 && index + 8 <= 63)
            {
                this.AddDefenceArea(index, DefenceAreaType.Channel);
            }
        }

        private void OnAddRemote()
        {
            this.InProgress = true;

            int index = this.GetDefenceIndex(DefenceAreaType.Remote);
            // Remote slots are 0 to 8 at most; the sentinel 8 normally keeps the result below 8.
            if (index != -1 && index <= 8)
            {
                this.AddDefenceArea(index, DefenceAreaType.Remote);
            }
        }

        private void OnAddSpecialSensor()
        {
            this.InProgress = true;

            int index = this.GetDefenceIndex(DefenceAreaType.SpecialChannel);
            // Special slots run from 64, so only indexes 0 to 7 are accepted.
            if (index != -1 && index + 64 <= 71)
            {
                this.AddDefenceArea(index, DefenceAreaType.SpecialChannel);
            }
        }

        private void OnCancel()
        {
            this.InProgress = false;
        }

        private void AddDefenceArea(int defenceIndex, DefenceAreaType type)
        {
            // Channels are offset by one group, past the remote group. For example, defenceIndex
            // 10 gives 18, so group 2, item 2.
            // Remotes start at group 0 and special sensors at group 8 (index 64).
            int offset = type == DefenceAreaType.Remote ? 0 : (type == DefenceAreaType.SpecialChannel ? 64 : 8);
            this.currentGroup = (defenceIndex + offset) / 8;
            this.currentItem = (defenceIndex + offset) % 8;
            // Learn marks the request as an add; the reply handler and NetError resends read these
            // four fields.
            this.currentType = DefenceAreaSet.Learn;
            this.currentDefenceType = type;

            this.p2pService.SetDefenceAreaState
                (
                this.camera.CameraIdString,
                this.camera.Password,
                this.currentGroup,
                this.currentItem,
                (int)this.currentType
                );
        }

        /// <summary>
        /// Collects the positions used in the chosen list, relative to its first slot, adds a
        /// sentinel one past the last slot, and returns the first unused position. For example,
        /// remotes at items 0 and 2 give [0, 2, 8] and return 1. An unknown type gives -1, so no
        /// request is sent.
        /// </summary>
        private int GetDefenceIndex(DefenceAreaType type)
        {
            List<int> itemArray = new List<int>();
            switch (type)
            {
                case DefenceAreaType.Channel:
                    for (int index = 0; index < this.channelList.Count; index++)
                        itemArray.Add(this.channelList[index].GetItemIndex() - 8);
                    itemArray.Add(56);

                    return this.GetNextItem(itemArray);

                case DefenceAreaType.Remote:
                    for (int index = 0; index < this.remoteList.Count; index++)
                        itemArray.Add(this.remoteList[index].GetItemIndex());
                    itemArray.Add(8);

                    return this.GetNextItem(itemArray);

                case DefenceAreaType.SpecialChannel:
                    for (int index = 0; index < this.specialList.Count; index++)
                        itemArray.Add(this.specialList[index].GetItemIndex() - 64);
                    itemArray.Add(8);

                    return this.GetNextItem(itemArray);

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the smallest n below Count that is missing from the list, or -1; sorting is
        /// needed for BinarySearch. Only Count candidates are tried, so a full list plus sentinel
        /// fails. For example, [0..55, 56] has 57 items, all found, giving -1. GetDefenceIndex
        /// always adds a sentinel, so the empty case never comes from there.
        /// </summary>
        private int GetNextItem(List<int> itemArray)
        {
            if (itemArray.Count == 0)
            {
                return 0;
            }

            itemArray.Sort();

            for (int index = 0; index < itemArray.Count; index++)
            {
                if (itemArray.BinarySearch(index) < 0)
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Searches channels, then special sensors, then remotes for an exact group and item match;
        /// returns null when either argument is null or nothing matches.
        /// </summary>
        private DefenceAreaModel FindSensor(int? group, int? item)
        {
            DefenceAreaModel defenceArea = null;

            if (group.HasValue && item.HasValue)
            {
                defenceArea = this.channelList.FirstOrDefault(d => d.Group == group && d.Item == item);

                if (defenceArea == null)
                {
                    defenceArea = this.specialList.FirstOrDefault(d => d.Group == group && d.Item == item);

                    if (defenceArea == null)
                    {
                        defenceArea = this.remoteList.FirstOrDefault(d => d.Group == group && d.Item == item);
                    }
                }
            }

            return defenceArea;
        }

        private void OnRenameDefenceArea(DefenceAreaModel defenceArea)
        {
            this.applicationManager.ShowNotification("rename notification");
        }

        /// <summary>
        /// Stores the target before sending Clear so the Result 0 reply removes the right entry;
        /// currentDefenceType must be set before GetIndex, which switches on it.
        /// </summary>
        private void OnClearDefenceArea(DefenceAreaModel defenceArea)
        {
            this.InProgress = true;
            this.currentType = DefenceAreaSet.Clear;
            this.currentDefenceType = defenceArea.Type;
            this.deleteIndex = this.GetIndex(defenceArea);
            this.currentGroup = defenceArea.Group;
            this.currentItem = defenceArea.Item;

            this.p2pService.SetDefenceAreaState
                (
                this.camera.CameraIdString,
                this.camera.Password,
                this.currentGroup,
                this.currentItem,
                (int)this.currentType
                );
        }

        /// <summary>
        /// Looks the model up in the list named by currentDefenceType, not by the model's own Type;
        /// IndexOf gives -1 when the model is absent.
        /// </summary>
        private int GetIndex(DefenceAreaModel defenceArea)
        {
            switch (this.currentDefenceType)
            {
                case DefenceAreaType.Channel:
                    return this.channelList.IndexOf(defenceArea);

                case DefenceAreaType.Remote:
                    return this.deleteIndex = this.remoteList.IndexOf(defenceArea);

                case DefenceAreaType.SpecialChannel:
                    return this.deleteIndex = this.specialList.IndexOf(defenceArea);
            }

            return -1;
        }

        /// <summary>
        /// Uses the list indexer, so a position outside the list throws ArgumentOutOfRangeException
        /// instead of returning null; null comes only from an unlisted type.
        /// </summary>
        private DefenceAreaModel FindDefenceArea(int index, DefenceAreaType defenceType)
        {
            switch (defenceType)
            {
                case DefenceAreaType.Channel:
                    return this.channelList[index];

                case DefenceAreaType.Remote:
                    return this.remoteList[index];

                case DefenceAreaType.SpecialChannel:
                    return this.specialList[index];
            }

            return null;
        }

        /// <summary>
        /// Toggles from the current State: 0 sends 1 and 1 sends 0. Any other State, such as -1
        /// before switch states arrive, sends the previous currentSwitch again. The group sent is
        /// one less than the model's group. newValue is not read.
        /// </summary>
        private void OnDefenceChanged(DefenceAreaModel defenceArea, bool newValue)
        {
            defenceArea.InProgress = true;

            // Set before GetIndex, which picks its list from this field.
            this.currentDefenceType = defenceArea.Type;
            this.currentGroup = defenceArea.Group - 1;
            this.currentItem = defenceArea.Item;
            this.switchIndex = this.GetIndex(defenceArea);
            this.switchType = defenceArea.Type;

            if (defenceArea.State == 0)
            {
                this.currentSwitch = 1;
            }
            else if (defenceArea.State == 1)
            {
                this.currentSwitch = 0;
            }

            this.p2pService.SetDefenceAreaAlarmSwitch
                (
                this.camera.CameraIdString,
                this.camera.Password,
                this.currentSwitch,
                this.currentGroup,
                this.currentItem
                );
        }
    }
}
