/*
 * Mutable record for an elevation, built on the inherited CoreInfoId. It holds its own and a
 * version Guid, a name and short description, a deletion flag, the creating user, two ulong
 * timestamps, and height, width and U-value figures.
 */
using System;
namespace Api.Internal.Infos
{
    public class ElevationInfoInternal : CoreInfoInternal
    {
        #region Properties
        public Guid ElevationGuid { get; set; }
        public Guid VersionGuid { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public bool Deleted { get; set; }
        public string CreatedByUser { get; set; }
        /// <summary>
        /// Both timestamps are unsigned, so neither can hold a negative value.
        /// </summary>
        public ulong CreatedDate { get; set; }
        public ulong LastChangeDate { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double UValue { get; set; }
        #endregion
    }
}
