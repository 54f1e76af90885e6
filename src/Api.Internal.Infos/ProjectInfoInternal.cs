/*
 * Project record on top of the inherited CoreInfoId, holding a name, a path, project and blob
 * Guids, a deletion flag and two ulong timestamps.
 */
using System;
namespace Api.Internal.Infos
{
    public class ProjectInfoInternal : CoreInfoInternal
    {
        #region Properties
        public string Name { get; set; }
        public string Path { get; set; }
        public Guid ProjectGuid { get; set; }
        /// <summary>
        /// Set independently of ProjectGuid, so the two ids may differ.
        /// </summary>
        public Guid ProjectBlobGuid { get; set; }
        public bool Deleted { get; set; }
        public ulong CreatedDate { get; set; }
        public ulong LastChangeDate { get; set; }
        #endregion
    }
}
