/*
 * Holds one elevation instance's Guid and a deleted flag, alongside the inherited CoreInfoId.
 */
using System;
namespace Api.Internal.Infos
{
    public class ElevationInstanceInfoInternal : CoreInfoInternal
    {
        #region Properties
        public Guid ElevationInstanceGuid { get; set; }
        public bool Deleted { get; set; }
        #endregion
    }
} 
