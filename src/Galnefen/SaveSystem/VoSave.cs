using System;
using System.Collections.Generic;

namespace Galnefen.SaveSystem
{
    /// <summary>
    /// Base of every game's save; the metadata is created up front so a new save never has none.
    /// </summary>
    [Serializable]
    public class VoSave
    {
        public VoSaveMetadata metadata = new VoSaveMetadata();
    }

    /// <summary>
    /// Versions, ids, count, time, name and snapshot stored with each save. Each single version is
    /// paired with the list of the versions the save has passed through.
    /// </summary>
    [Serializable]
    public class VoSaveMetadata
    {
        public int saveSystemVersion;
        public List<int> saveSystemVersions = new List<int>();
        public string buildVersion;
        public List<string> buildVersions = new List<string>();
        public string appVersion;
        public List<string> appVersions = new List<string>();
        public VoGame game;
        public string saveId;
        public string lineageId;
        public string overwriteId;
        public int saveCount;
        public string datetime;
        public long numericDatetime;
        public string name;
        public string nameLocalizationKey;
        public string snapshot;
    }
}
