/*
 * Adds only a Name string to the inherited CoreInfoId identifier.
 */
namespace Api.Internal.Infos
{
    public class ProjectCenterInfoInternal : CoreInfoInternal
    {
        #region Properties
        public string Name { get; set; }
        #endregion
    }
}
