/*
 * Describes a project directory by Name and Path strings, plus the inherited CoreInfoId.
 */
namespace Api.Internal.Infos
{
    public class ProjectDirectoryInfoInternal : CoreInfoInternal
    {
        #region Properties
        public string Name { get; set; }
        public string Path { get; set; }
        #endregion
    }
}
