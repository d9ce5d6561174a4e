/*
 * PdaPlus entry codes. EntryType and StringChgOpt start at 0 with None and Ignore, so their
 * default values mean no entry and ignore.
 */
namespace RENREVIO.Common.PdaPlus
{
	public enum EntryType { None = 0, Dry, Health, LeftHerd, UserDefined, VetCheck, Breeding, Inventory, Bolus, HospitalExam, Treatment, Protocol, Enrollment, Calving, HeightWeight }
	public enum EntryScreen { TaskList, VetCheck, Breeding, LeftHerd, Bolus, HospitalExam, Treatment, Protocol, HeightWeight }
	public enum StringChgOpt { Ignore = 0, StringChg, AlertIgnore, AlertChg }
}
