using System;
using System.Collections.Generic;
using UnityEngine;

public static class MetaDataFetcher
{
    public static Dictionary<string, OriginResponse> metaDataCache = new Dictionary<string, OriginResponse>();
    public static void FetchMetaData(string metaDataKey, Action<byte[]> origin)
    {
        if (metaDataCache.ContainsKey(metaDataKey)) { return; }
        OriginResponse or = new OriginResponse();
        or.origin = origin;
        or.type = 0;
        metaDataCache.Add(metaDataKey, or);
        NetworkMessenger.FetchMetaData(metaDataKey);
    }
    public static void RecvMetaData(string metaDataKey, byte[] data)
    {
        if (!metaDataCache.ContainsKey(metaDataKey)) { return; }
        OriginResponse oiginResponse = metaDataCache[metaDataKey];
        metaDataCache.Remove(metaDataKey);
        if (oiginResponse.origin == null) { return; }
        switch (oiginResponse.type)
        {
            case (0):
                oiginResponse.origin(data);
                break;
        }
    }
    public class OriginResponse
    {
        public int type;
        public Action<byte[]> origin;
    }

}
