/*
 * Entry screens and entry types are separate enums, and shared names differ in value: VetCheck is
 * 1 in EntryScreen but 5 in EntryType, so casting between them by number mismatches. Vet is an
 * alias for VetCheck.
 */
namespace RENREVIO.Common.PdaPlus
{
    public enum EntryScreen { TaskList, VetCheck, Breeding, LeftHerd, Bolus, HospitalExam, Treatment, Protocol, HeightWeight, TissueSample, QuickID, Vet = VetCheck  };
    public enum EntryType { 
        None,
        Dry, 
        Health, //Hospital only         
        LeftHerd, 
        UserDefined, 
        VetCheck, 
        Breeding, 
        Inventory, 
        Bolus,// Hospital only
        HospitalExam, // Hospital only
        Treatment, 
        Protocol,  
        Enrollment,
        Calving,
        HeightWeight,
        TissueSample,
        QuickID,
        GenericCtrl
    }; 
}
