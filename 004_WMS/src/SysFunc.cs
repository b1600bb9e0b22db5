/*
 * Reloads garage data when the stored sync time is more than ten minutes old.
 */
using Model;
using Model.Response;
using Sunny.UI;
using System;
using System.Collections.Concurrent;
using Utils;

namespace WMS
{
    public class SysFunc
    {
        public static void SyncGarage()
        {
            // The comparison is strict, so exactly 10 minutes since the last sync does not reload.
            if ((DateTime.Now - Public.TimeStampToDateTime(SysData.SyncGarageTime)).TotalMinutes > 10)
            {
                new BaseData().LoadGarage();
            }
        }
    }
}
