/*
 * Holds per-device settings and clicked cross-promo bundle IDs. On merge, the incoming copy
 * overwrites the sound, music and sign-in flags, while clicked IDs are combined without
 * duplicates.
 */
using BI.Save;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class LocalSaveData : BaseSaveData
{
    public bool autoAuthenticateSocial;
    [SerializeField] private List<string> crossPromoClicked = new List<string>();
    public bool sounds = true;
    public bool sfx = true;
    public bool music = true;
    public override void Merge(BaseSaveData data)
    {
        // The argument must be a LocalSaveData, or the cast yields null and the next line throws.
        var localData = data as LocalSaveData;
        sounds = localData.sounds;
        sfx = localData.sfx;
        music = localData.music;
        autoAuthenticateSocial = localData.autoAuthenticateSocial; 

        foreach (var bundleId in localData.crossPromoClicked)
        {
            SetCrossPromoClicked(bundleId);
        }
    }

    public void SetCrossPromoClicked(string bundleID)
    {
        if (!GetCrossPromoClicked(bundleID))
            crossPromoClicked.Add(bundleID);
    }

    public bool GetCrossPromoClicked(string bundleID)
    {
        return crossPromoClicked.Contains(bundleID);
    }
}
