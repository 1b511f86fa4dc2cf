/*
 * Holds one job's state for the GUI: its JobProperties, a JobIdentifier kept in step with the
 * properties' guid and name, a display status, an index, a registry key and the engine. A job is
 * built from stored properties, copied from another job under a given id, or wrapped around given
 * properties with an index. The start and stop flags are derived from DisplayStatus and the job
 * type.
 */
using Evviria.PdfCompressor.GUI.Resources;
using System;
using Evviria.PdfCompressor.GUI.Utils;

namespace Evviria.PdfCompressor.GUI
{
	public class JobData
	{
		public JobIdentifier JobId { get; private set; }
		public JobDisplayStatus DisplayStatus { get; set; }
		public JobProperties Properties { get; set; }
		public int Index { get; set; }
		public string RegistryKey { get; set; }
		public IPdfCeJobEngine Engine { get; set; }
		/// <summary>
		/// Name writes both Properties.name and JobId.Name, so the stored properties and the
		/// identifier's display text stay equal; Properties must be non-null.
		/// </summary>
		public string Name
		{
			get { return Properties.name; }
			set
			{
				Properties.name = value;
				JobId.Name = value;
			}
		}

		public JobData(JobProperties properties)
		{
			System.Guid id;
			// A missing or unparsable guid gets a fresh one, written back into properties so that
			// the stored job keeps that id.
			if (!Guid.TryParse(properties.guid, out id))
			{
				id = Guid.NewGuid();
				properties.guid = id.ToString();
			}

			JobId = new JobIdentifier(id, properties.name);
			DisplayStatus = JobDisplayStatus.None;
			Properties = properties;
		}

		public JobData(JobData other) : this(other, (JobIdentifier)other.JobId.Clone())
		{
		}

		public JobData(JobData other, JobIdentifier newId)
		{
			JobId = newId;
			DisplayStatus = JobDisplayStatus.None;
			// A new JobProperties is built from the source's, and its guid is then set to newId,
			// so the copy carries the new id rather than the source's.
			this.Properties = new JobProperties(other.Properties);

			Properties.guid = newId.Id.ToString();
			Index = other.Index;
			Engine = other.Engine;
			RegistryKey = other.RegistryKey;
			Name = newId.Name;
		}

		public JobData(JobIdentifier id, int index, JobProperties properties)
		{
			JobId = id;
			DisplayStatus = JobDisplayStatus.None;
			Properties = properties;
			Index = index;
			Name = id.Name;
		}

		/// <summary>
		/// Auto-mode jobs are never startable or stoppable from here. A job counts as running
		/// whenever its status is neither None nor Stopped (nor Ready or Waiting, which the list shows as stopped).
		/// </summary>
		public bool IsStartable
		{
			get
			{
				return !IsAutoModeJob && (DisplayStatus == JobDisplayStatus.None || DisplayStatus == JobDisplayStatus.Stopped || DisplayStatus == JobDisplayStatus.Ready || DisplayStatus == JobDisplayStatus.Waiting);
			}
		}

		/// <summary>
		/// For jobs that are not auto-mode this is the exact complement of IsStartable; for
		/// auto-mode jobs both are false.
		/// </summary>
		public bool IsStopable
		{
			get
			{
				return !IsAutoModeJob && (DisplayStatus != JobDisplayStatus.None && DisplayStatus != JobDisplayStatus.Stopped && DisplayStatus != JobDisplayStatus.Ready && DisplayStatus != JobDisplayStatus.Waiting);
			}
		}

		public bool IsAutoModeJob
		{
			get { return (Properties.jobType == JobTypes.autoModeJob || Properties.jobType == JobTypes.joblistAutoModeJob); }
		}
	}
}
