/*
 * Contract for the replication record wrapper that GFReservationResponseLogic receives, so any
 * implementation can be injected. Callers load with Get, edit with a Change overload, then persist
 * with Save.
 */
using System;
using System.Collections.Generic;
using Belsatra;
using GF = Belsatra.GUEST_FOLIO_REPLICATION;

namespace hAPIGuestFolio
{
    public interface IGuestFolioReplicationItem
    {
        GF DBGuestFolioReplicationRecord { get; set; }
        List<GF> DBGuestFolioReplicationList { get; set; }
        void Change(DateTime? gfCreatedDate, DateTime? gfCreatedTime, DateTime? gfUpdatedDate, DateTime? gfUpdatedTime, int? gfId, string linkGuest, string linkReservation, short repStatus, int? signInCount);
        void Change(short repStatus);
        void Get(int recordNo);
        void Save(bool isCommit = true);
    }
}
