/*
 * Maintains the inspection types of one asset type. It keeps a chosen type and a chosen
 * observation in CompList under "ServiceInspType" and "ServInspTypeObs". InitialLoad lists the
 * types of m_AssetType, then the indexes, observations and component types of the chosen type, and
 * the severities of the chosen observation. The Select rules change a choice and then call
 * InitialLoad again. The Edit rules open maintenance applets, passing the chosen type key or
 * observation key, or show a message when nothing has been chosen.
 */
using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the inspection types of an asset type: lists the types and, for
	/// the type chosen, its indexes, observations and component types, with the severities of the observation
	/// chosen, and opens the applets that maintain them.
	/// </summary>
	public abstract class AssetInspectionTypeApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPENDX { get; }
		protected abstract string m_APP_SERVINSPINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEINFO { get; }
		protected abstract string m_APP_SERVINSPTYPENDXINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVINSPTYPEOBSINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEOBSDETAIL { get; }
		protected abstract string m_APP_SERVINSPTYPESEVINFO { get; }
		protected abstract string m_APP_SERVINSPTYPECOMPINFO { get; }
		protected abstract int m_AssetType { get; }
		#endregion

		private ServiceInspectionType InspectionType
		{
			get { return (ServiceInspectionType)CompList.GetByID("ServiceInspType"); }
		}

		private ServiceInspectionTypeObservation Observation
		{
			get { return (ServiceInspectionTypeObservation)CompList.GetByID("ServInspTypeObs"); }
		}

		public override Result InitView()
		{
			return OpenView("InspectionTypes.ascx");
		}

		protected override Result InitialLoad()
		{
			// The type key is read once and used for the three lists that belong to the chosen
			// type.
			int type = InspectionType.InspectionType;
			Result result = ListItems("InspectionTypes", m_MON_SERVINSPTYPE, "AssetType", m_AssetType);
			result += ListItems("TypeIndexes", m_MON_SERVINSPTYPENDX, "InspectionType", type);
			result += ListItems("TypeObservations", m_MON_SERVINSPTYPEOBS, "InspectionType", type);
			// No moniker property is used here. The component-type class comes from the component
			// already held under "ServInspTypeComp".
			result += ListItems("TypeComponents", CompList.GetByID("ServInspTypeComp").GetType().FullName, "InspectionType", type);
			// Severities are listed for the chosen observation, not for the chosen type.
			return result + ListItems("ObservationSeverities", m_MON_SERVINSPTYPESEV, "ObservationDefinitionKey", Observation.ObservationKey);
		}

		#region Rules
		/// <summary>Chooses the inspection type of a row.</summary>
		public Result SelectType(params object[] keys)
		{
			InspectionType.Clear();
			// Clearing the observation as well keeps severities of an observation from a different
			// type out of the refreshed lists.
			Observation.Clear();
			InspectionType.InspectionType = Converter.CastToInt(keys[0]);
			// InitialLoad runs after the load so that every list reflects the new choice.
			return InspectionType.LoadByKey() + InitialLoad();
		}

		/// <summary>Chooses the observation of a row.</summary>
		public Result SelectObservation(params object[] keys)
		{
			Observation.Clear();
			Observation.ObservationKey = Converter.CastToInt(keys[0]);
			return Observation.LoadByKey() + InitialLoad();
		}

		public Result NewType()
		{
			// A type key of 0 opens the type applet for a new type. The asset type follows as the
			// second argument.
			return CallChildApplet(m_APP_SERVINSPINFO, this, false, 0, m_AssetType);
		}

		public Result EditType()
		{
			return OpenForType(m_APP_SERVINSPINFO, m_AssetType);
		}

		public Result EditTypeDetail()
		{
			return OpenForType(m_APP_SERVINSPTYPEINFO);
		}

		public Result EditIndexes()
		{
			return OpenForType(m_APP_SERVINSPTYPENDXINFO);
		}

		public Result EditDetailPages()
		{
			return OpenForType(m_APP_SERVINSPTYPEDETAIL);
		}

		public Result EditObservations()
		{
			return OpenForType(m_APP_SERVINSPTYPEOBSINFO);
		}

		public Result EditComponentTypes()
		{
			return OpenForType(m_APP_SERVINSPTYPECOMPINFO);
		}

		public Result EditObservation()
		{
			return OpenForObservation(m_APP_SERVINSPTYPEOBSDETAIL);
		}

		public Result EditSeverities()
		{
			return OpenForObservation(m_APP_SERVINSPTYPESEVINFO);
		}
		#endregion

		private Result OpenForType(string moniker, params object[] more)
		{
			if (InspectionType.InspectionType == 0)
			{
				OpenMessageBox("Choose an inspection type first.");
				return Result.Success;
			}
			// The chosen type key always goes first, followed by any extra arguments. For example,
			// type 42 with m_AssetType 7 gives {42, 7}.
			object[] args = new object[more.Length + 1];
			args[0] = InspectionType.InspectionType;
			more.CopyTo(args, 1);
			return CallChildApplet(moniker, this, false, args);
		}

		private Result OpenForObservation(string moniker)
		{
			// As with the type, a key of 0 means no observation has been chosen, so no child
			// applet is opened.
			if (Observation.ObservationKey == 0)
			{
				OpenMessageBox("Choose an observation first.");
				return Result.Success;
			}
			return CallChildApplet(moniker, this, false, Observation.ObservationKey);
		}
	}
}
