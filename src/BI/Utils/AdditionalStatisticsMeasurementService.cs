/*
 * Measures play time per level and the sound setting, and returns them as analytics parameters.
 * Initialize subscribes to StartGameplaySignal, which resets and starts a timer that Update
 * advances each frame. GetStatistics stops the timer, reads the SFX and music toggles and returns
 * both values. On the first call made while the player is authenticated, it also records this
 * device in the save.
 */
using BI.Analytics;
using BI.Audio;
using BI.Gameplay;
using BI.Social;
using BI.Utils;

using strange.extensions.command.impl;


using UnityEngine;

namespace BI.Utils
{
    public class AdditionalStatisticsMeasurementService : MonoBehaviour
    {
        [Inject]
        public StartGameplaySignal startGameplaySignal { get; set; }

        [Inject]
        public IAnalyticsService analyticsService { get; set; }

        [Inject]
        public IPlayerSave playerSave { get; set; }

        [Inject]
        public SocialService socialService { get; set; }

        [Inject]
        public SoundManager soundManager { get; set; }

        /// <summary>
        /// Seconds since the last gameplay start, summed from frame deltas; GetStatistics does not
        /// reset it.
        /// </summary>
        private float timePassed;
        private bool timerEnabled;

        private SoundMode soundMode;
        private bool deviceStatisticsReported;

        public void Initialize()
        {
            startGameplaySignal.AddListener(OnGameplayStarted);
        }

        public void OnGameplayStarted()
        {
            timePassed = 0;
            timerEnabled = true;
        }

        private void FetchSoundMode()
        {
            bool sfxEnabled = soundManager.GetModeValue(SoundToggleMode.SFX);
            bool musicEnabled = soundManager.GetModeValue(SoundToggleMode.Music);

            if (sfxEnabled && musicEnabled)
            {
                soundMode = SoundMode.Both;
            }
            else if (sfxEnabled && !musicEnabled)
            {
                soundMode = SoundMode.Sfx;
            }
            else if (!sfxEnabled && musicEnabled)
            {
                soundMode = SoundMode.Music;
            }
            else if (!sfxEnabled && !musicEnabled)
            {
                soundMode = SoundMode.None;
            }
        }

        private void ReportDeviceStatistics()
        {
            // Set first so device reporting runs at most once per instance, even though later
            // calls may still see an authenticated player.
            deviceStatisticsReported = true;

            playerSave.SetDeviceUsed(SystemInfo.deviceUniqueIdentifier);

            // If the save reports two devices, the event is sent with deviceCount 2; a count of
            // one sends nothing.
            if (playerSave.GetDevicesUsedCount() > 1)
            {
                analyticsService.ReportEvent("multipleDevicesDetected", "deviceCount",
                    playerSave.GetDevicesUsedCount());
            }
        }

        public AnalyticsParameter[] GetStatistics()
        {
            if (!deviceStatisticsReported && socialService.authenticated)
            {
                ReportDeviceStatistics();
            }

            // Stopping here freezes the play time until the next gameplay start restarts it from
            // zero.
            timerEnabled = false;

            FetchSoundMode();

            return new AnalyticsParameter[]
            {
                new AnalyticsParameter("levelPlaytime", timePassed),
                new AnalyticsParameter("soundMode", soundMode.ToString())
            };
        }

        void Update()
        {
            if (timerEnabled)
            {
                timePassed += Time.deltaTime;
            }
        }

        public void OnDestroy()
        {
            startGameplaySignal.RemoveListener(OnGameplayStarted);
        }
    }
}
