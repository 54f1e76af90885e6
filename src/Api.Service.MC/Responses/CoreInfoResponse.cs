/*
 * These response types return lists of info records behind a uniform Count/GetCoreInfoInternal
 * pair, so callers can walk any of them without knowing the element type. Each subclass owns one
 * typed Infos list and overrides both members. The base returns 0 and null, so a plain
 * CoreInfoResponse reads as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Api.Internal.Infos;

namespace Api.Service.MC.Responses
{
	public class CoreInfoResponse : BaseResponse
	{
		public Guid Callee { get; set; }

		/// <summary>
		/// This default makes a loop from 0 to Count()-1 run zero times on responses that carry no
		/// list.
		/// </summary>
		public virtual int Count() { return 0; }
		public virtual CoreInfoInternal GetCoreInfoInternal(int index) { return null; }
	}

    public class LoginResponse : CoreInfoResponse
    {
        public Guid LoginScope { get; set; }
    }

    public class ProjectCenterInfoResponse : CoreInfoResponse
    {
    	public List<ProjectCenterInfoInternal> Infos { get; set; }

    	/// <summary>
    	/// A null or empty Infos both yield 0 instead of throwing.
    	/// </summary>
    	public override int Count() {
			return Infos == null ? 0 : Infos.Count();
		}
    	/// <summary>
    	/// Indexes the list directly, so it throws on a null list or an index outside 0..Count()-1.
    	/// The element is returned typed as CoreInfoInternal.
    	/// </summary>
    	public override CoreInfoInternal GetCoreInfoInternal(int index) { return Infos[index]; }
    }

	public class ProjectInfoResponse : CoreInfoResponse
	{
		public List<ProjectInfoInternal> Infos { get; set; }

		public override int Count() {
			return Infos == null ? 0 : Infos.Count();
		}
    	public override CoreInfoInternal GetCoreInfoInternal(int index) { return Infos[index]; }
    }

	public class ProjectDirectoryInfoResponse : CoreInfoResponse
	{
		public List<ProjectDirectoryInfoInternal> Infos { get; set; }

		public override int Count() {
			return Infos == null ? 0 : Infos.Count();
		}
    	public override CoreInfoInternal GetCoreInfoInternal(int index) { return Infos[index]; }
	}


	public class ElevationInfoResponse : CoreInfoResponse
	{
		public List<ElevationInfoInternal> Infos { get; set; }

		public override int Count() {
			return Infos == null ? 0 : Infos.Count();
		}
    	public override CoreInfoInternal GetCoreInfoInternal(int index) { return Infos[index]; }
	}

	public class ElevationInstanceInfoResponse : CoreInfoResponse
	{
		public List<ElevationInstanceInfoInternal> Infos { get; set; }

		public override int Count() {
			return Infos == null ? 0 : Infos.Count();
		}
    	public override CoreInfoInternal GetCoreInfoInternal(int index) { return Infos[index]; }
	}
}
