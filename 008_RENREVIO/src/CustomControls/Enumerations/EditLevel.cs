/*
 * Edit permission levels, from full editing through add-only and remove-only to read-only.
 */
namespace CustomControls.Enumerations {
  	public enum EditLevel{
		FullEdit,
		AddOnly,
		RemoveOnly,
		ReadOnly
	}
}
