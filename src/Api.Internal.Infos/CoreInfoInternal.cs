/*
 * Base class that gives each info object derived from it a single Guid identifier, CoreInfoId.
 */
using System;
namespace Api.Internal.Infos
{
    public class CoreInfoInternal
    {
        #region Properties
        public Guid CoreInfoId { get; set; }
        #endregion
    }
}
