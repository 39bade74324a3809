/*
 * Serves boiler, schedule and history data through the IBoilerService async interface, building
 * every result in memory from fixed values. Each method wraps its work in Task.Run, so the
 * argument checks run on the thread pool and a bad argument shows up as a faulted task when
 * awaited, not as a throw at the call site. The schedule and history methods only check the passed
 * boiler for null, so their results are the same whichever boiler is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SmartHome.Boiler.Abstractions;
using SmartHome.Boiler.Models;
using SmartHome.Boiler.Common.Enums;

namespace SmartHome.Boiler.Implementations
{
    public class BoilerService : IBoilerService
    {
        public Task<BoilerInfo> GetBoilerInfoByIdAsync(string boilerId)
        {
            return Task.Run(() =>
            {
                // Empty and whitespace-only ids are rejected just like null, and all three cases
                // raise ArgumentNullException.
                if (string.IsNullOrWhiteSpace(boilerId))
                {
                    throw new ArgumentNullException(nameof(boilerId));
                }

                // Apart from that check the id is ignored, so "7" and "abc" both yield the same
                // boiler with Id 1.
                return GetBoiler();
            });
        }

        public Task<IEnumerable<HistoryInfo>> GetHistoryByBoilerAsync(BoilerInfo boiler)
        {
            return Task.Run(() =>
            {
                if (boiler == null)
                {
                    throw new ArgumentNullException(nameof(boiler));
                }

                // A new list is built on each call, so a caller that changes one result does not
                // affect later calls.
                var history = new List<HistoryInfo>();
                history.Add(new HistoryInfo {Message = "bla-bla"});
                history.Add(new HistoryInfo { Message = "dla-dla" });
                history.Add(new HistoryInfo { Message = "bla-dla" });
                history.Add(new HistoryInfo { Message = "dla-bla" });
                history.Add(new HistoryInfo { Message = "ala-bda" });

                // AsEnumerable only changes the static type, and the five entries come back in
                // insertion order with Type left unset.
                return history.AsEnumerable();
            });
        }

        public Task<ScheduleInfo> GetScheduleByBoilerAsync(BoilerInfo boiler)
        {
            return Task.Run(() =>
            {
                if (boiler == null)
                {
                    throw new ArgumentNullException(nameof(boiler));
                }

                // The schedule has two two-hour windows, Monday 10:00–12:00 and Wednesday
                // 14:00–16:00, and TemperatureType is left at its default, Celsius.
                return new ScheduleInfo
                {
                    MinTemperature = 24,
                    MaxTemperature = 30,
                    Scenario = ScenariosType.NoLunch,
                    Days = new List<ScheduleDayInfo>
                    {
                        new ScheduleDayInfo {Day = DayType.Monday, StartTime = TimeSpan.FromHours(10), EndTime = TimeSpan.FromHours(12)},
                        new ScheduleDayInfo {Day = DayType.Wednesday, StartTime = TimeSpan.FromHours(14), EndTime = TimeSpan.FromHours(16)}
                    }
                };
            });
        }

        /// <summary>
        /// Each call returns a new instance, so edits a caller makes to one boiler do not carry
        /// into the next.
        /// </summary>
        private BoilerInfo GetBoiler()
        {
            return new BoilerInfo
            {
                Id = 1,
                CurrentRadiatorTemperature = 25,
                CurrentTemperature = 15,
                CurrentWaterTemperature = 45,
                IsRadiatorAutoMode = true,
                SetRadiatorTemperature = 28,
                SetWaterTemperature = 55,
                TemperatureType = TemperatureType.Celsius,
                Mode = BoilerMode.Summer,
                RadiatorMode = RadiatorMode.Scheduled
            };
        }
    }
}
