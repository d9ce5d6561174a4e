/*
 * Contract for objects that expose an array of SNode data sources.
 */
namespace CustomControls.Editors {
	public interface IDataSourcesProvider {
		LANNOLOR.Base.Elements.SNode[] DataSources { get ;}
	}
}
