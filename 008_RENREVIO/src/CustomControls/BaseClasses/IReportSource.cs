/*
 * Contract for objects that hand out their report data as a DataView.
 */
using System.Data;

namespace CustomControls.BaseClasses {
	public interface IReportSource{
		DataView GetSource();
	}
}
