/*
 * Holds plain data records for a herd: body measurements, breeds, herd details, herd milk
 * recordings, lactations, health, device and feeding events, feed mixing data, milk collections
 * and conversion errors. Many nullable values are paired with a read-only XxxSpecified property
 * marked XmlIgnore, so XmlSerializer writes the element only when a value is present. Only a few
 * types carry logic. HerdDetails.Sync merges a second set of details into its empty fields,
 * Lactation derives NettProfit when none is set, and ConversionError compares errors by their
 * formatted text. Constructors create collections and set defaults, so callers can add items
 * without null checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
	/// <summary>
	/// One dated measurement value of a given type, optionally with the relation who took it;
	/// Remarks is set only through its property.
	/// </summary>
	public class BodyMeasurement
	{
		public BodyMeasurement()
		{
		}

		/// <summary>
		/// Chains to the four-argument constructor with MeasuredBy null, so both MeasuredBy and
		/// Remarks stay null.
		/// </summary>
		public BodyMeasurement(DateTime measurementDate, decimal measurementValue,
			MeasurementType measurementType) : this(measurementDate, measurementValue, measurementType, null)
		{
		}

		public BodyMeasurement(DateTime measurementDate, decimal measurementValue, MeasurementType measurementType,
			Relation measuredBy)
		{
			MeasurementDate = measurementDate;
			Value = measurementValue;
			Type = measurementType;
			MeasuredBy = measuredBy;
		}

		public DateTime MeasurementDate { get; set; }

		public decimal Value { get; set; }

		public MeasurementType Type { get; set; }

		public Relation MeasuredBy { get; set; }

		public string Remarks { get; set; }

		/// <summary>
		/// Shows date, value and type separated by spaces, with MeasuredBy and Remarks left out;
		/// the date uses the current culture's default format.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} {1} {2}", MeasurementDate, Value, Type);
		}
	}

	/// <summary>
	/// A breed share, given either as a BreedType or as a name and code, with BreedPercentage
	/// defaulting to 100.
	/// </summary>
	public class Breed
	{
		public Breed()
		{
		}

		public Breed(BreedType breedType) : this(breedType, null, null, 100)
		{
		}

		/// <summary>
		/// Passes a null type, so BreedType becomes default(BreedType), the enum's zero value,
		/// while name and code identify the breed.
		/// </summary>
		public Breed(string breedName, string breedCode) : this(null, breedName, breedCode, 100)
		{
		}

		/// <summary>
		/// A null breedType maps to default(BreedType), because the stored property has no null
		/// state. breedPercentage is stored as given with no range check.
		/// </summary>
		public Breed(BreedType? breedType, string breedName, string breedCode, int breedPercentage)
		{
			BreedPercentage = breedPercentage;
			BreedType = breedType ?? default(BreedType);
			BreedName = breedName;
			BreedCode = breedCode;
		}
		
		public BreedType BreedType { get; set; }

		public string BreedName { get; set; }

		public string BreedCode { get; set; }

		/// <summary>
		/// The initializer covers the parameterless constructor; the other constructors overwrite
		/// it, with 100 coming from the two shorter ones.
		/// </summary>
		public int BreedPercentage { get; set; } = 100;
	}

	/// <summary>
	/// An information, warning or exception message tagged with the side that produced it. It is
	/// also its own EqualityComparer, so an instance can serve as the comparer for sets or
	/// Distinct. Identity is the formatted text of Type, Text and Source, and StackTrace plays no
	/// part.
	/// </summary>
	public class ConversionError : EqualityComparer<ConversionError>
	{
		/// <summary>
		/// Holds the ToString result after its first computation.
		/// </summary>
		private string _toStringCache;

		private ConversionError()
		{
		}

		public ConversionError(string text, ErrorSource source, ErrorType type, string stackTrace)
		{
			Text = text;
			Source = source;
			Type = type;
			StackTrace = stackTrace;
		}

		public string Text { get; set; }

		public ErrorSource Source { get; set; }

		public ErrorType Type { get; set; }

		public string StackTrace { get; set; }

		public override string ToString()
		{
			// The formatted text always contains " - ", so once it is built it is never empty and
			// is not rebuilt. Setting Type, Text or Source later does not change the returned
			// text.
			if (string.IsNullOrEmpty(_toStringCache))
			{
				// For Type Warning, Text "No calving date" and Source ConversionReader this yields
				// "Warning - No calving date (ConversionReader)".
				_toStringCache = string.Format("{0} - {1} ({2})", Type, Text, Source);
			}

			return _toStringCache;
		}

		public override int GetHashCode()
		{
			// Hashes the cached text, so two errors with the same Type, Text and Source hash alike
			// whatever their StackTrace.
			return ToString().GetHashCode();
		}

		public override bool Equals(ConversionError x, ConversionError y)
		{
			// Compares the texts' hash codes as int?. Two nulls give null == null, which is true,
			// and one null against a non-null gives false.
			return x?.GetHashCode() == y?.GetHashCode();
		}

		public override int GetHashCode(ConversionError obj)
		{
			// Gives the same value as the instance GetHashCode. obj must not be null, since
			// ToString is called on it directly.
			return obj.ToString().GetHashCode();
		}

		public enum ErrorSource
		{
			ConversionReader = 0,
			ConversionWriter
		}

		public enum ErrorType
		{
			Information = 0,
			Warning,
			Exception
		}
	}

#region VirtualHerd3 Events

	/// <summary>
	/// A cleaning run of one milking device between StartTime and EndTime. The device is given by
	/// an untyped id plus an optional number, name and parlor.
	/// </summary>
	public class DeviceCleaning
	{
		public object MilkingDeviceId { get; set; }
		public int? MilkingDeviceNumber { get; set; }
		public string MilkingDeviceName { get; set; }
		public int? ParlorNumber { get; set; }
		public DateTime StartTime { get; set; }
		public DateTime EndTime { get; set; }
	}

	/// <summary>
	/// A visit of one milking device, with the same device identification as DeviceCleaning plus
	/// the kind of visit.
	/// </summary>
	public class DeviceVisit
	{
		public object MilkingDeviceId { get; set; }
		public int? MilkingDeviceNumber { get; set; }
		public string MilkingDeviceName { get; set; }
		public int? ParlorNumber { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndTime { get; set; }
		public VisitType VisitType { get; set; }
	}

	/// <summary>
	/// One feeding record starting at StartDate. Name, PricePerKgLocalCurrency and FeedCategory
	/// have no Specified pair.
	/// </summary>
	public class Feeding
	{
		public DateTime StartDate { get; set; }
		
		public int? NoOfVisits { get; set; }
		/// <summary>
		/// Read-only and not serialized itself. XmlSerializer reads it by naming convention to
		/// decide whether NoOfVisits is written, and it is true exactly when NoOfVisits has a
		/// value.
		/// </summary>
		[XmlIgnore]
		public bool NoOfVisitsSpecified
		{
			get { return NoOfVisits.HasValue; }
		}

		public float? DryMatterPercentage { get; set; }
		[XmlIgnore]
		public bool DryMatterPercentageSpecified
		{
			get { return DryMatterPercentage.HasValue; }
		}

		public decimal? AmountRation { get; set; }
		[XmlIgnore]
		public bool AmountRationSpecified
		{
			get { return AmountRation.HasValue; }
		}

		public decimal? AmountConsumed { get; set; }
		[XmlIgnore]
		public bool AmountConsumedSpecified
		{
			get { return AmountConsumed.HasValue; }
		}

		public string Name { get; set; }
		public decimal? PricePerKgLocalCurrency { get; set; }
		public string FeedCategory { get; set; }
	}

	/// <summary>
	/// Moves an animal into the group with GroupID as of StartDate.
	/// </summary>
	public class GroupChange
	{
		public string GroupID { get; set; }
		public DateTime StartDate { get; set; }
	}

	/// <summary>
	/// One health event with any medications given. Id, Person and Code are typed as object, so how
	/// they print depends on the values stored.
	/// </summary>
	public class HealthEvent
	{
		public object Id { get; set; }
		
		public DateTime Date { get; set; }
		
		public HealthType Type { get; set; }
		
		public string Name { get; set; }
		
		public string Description { get; set; }
		
		public string Remarks { get; set; }
		
		public object Person { get; set; }
		
		public object Code { get; set; }
		
		/// <summary>
		/// Starts as an empty list so medications can be added directly.
		/// </summary>
		public List<Medication> Medication { get; set; } = new List<Medication>();
		
		public string ICARCode { get; set; }

		public override string ToString()
		{
			// With Type Therapy and a null Code, the format ends in ": ", and Trim removes the
			// trailing space, so the text ends in "T:".
			return string.Format("{0}: {1}: {2}", Date.ToString("yyyy-MM-dd"), GetEventName(Type), Code).Trim();
		}

		/// <summary>
		/// Maps the listed types to one-letter codes, with Unknown shown as "?". Any other value
		/// falls back to the enum member's name, or to its number if that value is undefined.
		/// </summary>
		public static string GetEventName(HealthType HealthType)
		{
			switch (HealthType)
			{
				case HealthType.Unknown:
					return "?";
				case HealthType.Diagnosis:
					return "D";
				case HealthType.Examination:
					return "E";
				case HealthType.Therapy:
					return "T";
				case HealthType.Medication:
					return "M";
				default:
					return HealthType.ToString();
			}
		}
	}

	/// <summary>
	/// Quantity is free text rather than a number; DurationInDays is 0 when not set.
	/// </summary>
	public class Medication
	{
		public string Quantity { get; set; }
		public string UniqueCode { get; set; }
		public string Description { get; set; }
		public string RegistrationNumber { get; set; }
		public int DurationInDays { get; set; }
	}
#endregion
	
	/// <summary>
	/// A custom herd value valid from StartDate, where a null EndDate leaves it open. It has
	/// separate string, bool and double slots, and nothing here limits how many are filled.
	/// </summary>
	public class HerdCustomValue
	{
		public string CustomValueString { get; set; }
		public string StringValue { get; set; }
		public bool? BoolValue { get; set; }
		public double? DoubleValue { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime? EndDate { get; set; }
	}

	/// <summary>
	/// Describes the herd, the farm and the source and target databases. It can take missing values
	/// from another instance through Sync.
	/// </summary>
	public class HerdDetails
	{
		/// <summary>
		/// ContainsFullData starts true, so a fresh instance counts as full until it is set
		/// otherwise.
		/// </summary>
		public HerdDetails()
		{
			ContainsFullData = true;
		}

		public string FileName { get; set; }

		public string HerdRemarks { get; set; }

		public string HerdName { get; set; }

		public string FarmerName { get; set; }

		public string Address { get; set; }

		public string AddressNumber { get; set; }

		public string Zip { get; set; }

		public string City { get; set; }

		public string Country { get; set; }

		public string Phone { get; set; }

		public string SourceDatabaseVersion { get; set; }

		public string SourceDatabaseType { get; set; }

		public string TargetDatabaseVersion { get; set; }

		public bool ContainsFullData { get; set; }

		public string VetGroup { get; set; }

		public string FirstName { get; set; }

		public string ExternalId { get; set; }

		public string DelproDatabaseId { get; set; }

		public bool HasHerdNavigator { get; set; }

		public string MilkingSystemType { get; set; }

		public string MilkingSystemBrand { get; set; }

		public int? VoluntairyWaitingPeriod { get; set; }

		public int? MastitisAlarmLevel { get; set; }

		public int? KetosisAlarmLevel { get; set; }


		public Conversions.VirtualHerd.Models.WeightUnit FeedingWeightUnit { get; set; }

		/// <summary>
		/// Copies a value from herdDetails into each listed string field that is null or empty
		/// here, and keeps values already present, so this instance wins on conflicts. herdDetails
		/// must not be null. HerdRemarks, City, VetGroup, HasHerdNavigator, the int settings and
		/// FeedingWeightUnit are not touched.
		/// </summary>
		public void Sync(HerdDetails herdDetails)
		{
			if (string.IsNullOrEmpty(FileName))
			{
				FileName = herdDetails.FileName;
			}
			if (string.IsNullOrEmpty(FirstName))
			{
				FirstName = herdDetails.FirstName;
			}
			if (string.IsNullOrEmpty(HerdName))
			{
				HerdName = herdDetails.HerdName;
			}
			if (string.IsNullOrEmpty(ExternalId))
			{
				ExternalId = herdDetails.ExternalId;
			}
			if (string.IsNullOrEmpty(FarmerName))
			{
				FarmerName = herdDetails.FarmerName;
			}
			if (string.IsNullOrEmpty(Address))
			{
				Address = herdDetails.Address;
			}
			if (string.IsNullOrEmpty(AddressNumber))
			{
				AddressNumber = herdDetails.AddressNumber;
			}
			if (string.IsNullOrEmpty(Zip))
			{
				Zip = herdDetails.Zip;
			}
			if (string.IsNullOrEmpty(Country))
			{
				Country = herdDetails.Country;
			}
			if (string.IsNullOrEmpty(Phone))
			{
				Phone = herdDetails.Phone;
			}
			if (string.IsNullOrEmpty(DelproDatabaseId))
			{
				DelproDatabaseId = herdDetails.DelproDatabaseId;
			}
			if (string.IsNullOrEmpty(MilkingSystemType))
			{
				MilkingSystemType = herdDetails.MilkingSystemType;
			}
			if (string.IsNullOrEmpty(MilkingSystemBrand))
			{
				MilkingSystemBrand = herdDetails.MilkingSystemBrand;
			}
			if (string.IsNullOrEmpty(SourceDatabaseVersion))
			{
				SourceDatabaseVersion = herdDetails.SourceDatabaseVersion;
			}
			if (SourceDatabaseType != herdDetails.SourceDatabaseType)
			{
				SourceDatabaseType += herdDetails.SourceDatabaseVersion;
			}
			if (string.IsNullOrEmpty(TargetDatabaseVersion))
			{
				TargetDatabaseVersion = herdDetails.TargetDatabaseVersion;
			}

			// The merged details count as full if either side was full.
			ContainsFullData |= herdDetails.ContainsFullData;
		}

	}

	/// <summary>
	/// Herd-level results of one recording date: animal counts, cell and bacteria counts, milk, fat
	/// and protein, with lactation and 305-day values.
	/// </summary>
	public class HerdMilkRecording
	{
		/// <summary>
		/// Sets the type to MilkRecording by default; callers set another MilkRecordingType for
		/// other kinds of recording.
		/// </summary>
		public HerdMilkRecording()
		{
			MilkRecordingType = MilkRecordingType.MilkRecording;
		}

		public DateTime RecordingDate { get; set; }

		public int? NumberAnimalsMeasured { get; set; }
		[XmlIgnore]
		public bool NumberAnimalsMeasuredSpecified
		{
			get { return NumberAnimalsMeasured.HasValue; }
		}

		public int? NumberAnimalsMeasuredSCC { get; set; }
		[XmlIgnore]
		public bool NumberAnimalsMeasuredSCCSpecified
		{
			get { return NumberAnimalsMeasuredSCC.HasValue; }
		}

		public int? NumberDry { get; set; }
		[XmlIgnore]
		public bool NumberDrySpecified
		{
			get { return NumberDry.HasValue; }
		}

		public int? SCC { get; set; }
		[XmlIgnore]
		public bool SCCSpecified
		{
			get { return SCC.HasValue; }
		}

		public decimal? SPP { get; set; }
		[XmlIgnore]
		public bool SPPSpecified
		{
			get { return SPP.HasValue; }
		}

		public short? NumberRecordingsPerDay { get; set; }
		[XmlIgnore]
		public bool NumberRecordingsPerDaySpecified
		{
			get { return NumberRecordingsPerDay.HasValue; }
		}

		public decimal? AmountMilk { get; set; }
		[XmlIgnore]
		public bool AmountMilkSpecified
		{
			get { return AmountMilk.HasValue; }
		}

		public decimal? AmountMilk305 { get; set; }
		[XmlIgnore]
		public bool AmountMilk305Specified
		{
			get { return AmountMilk305.HasValue; }
		}

		public decimal? LactationValue { get; set; }
		[XmlIgnore]
		public bool LactationValueSpecified
		{
			get { return LactationValue.HasValue; }
		}

		public decimal? NettProfit { get; set; }
		[XmlIgnore]
		public bool NettProfitSpecified
		{
			get { return NettProfit.HasValue; }
		}

		public decimal? Protein { get; set; }
		[XmlIgnore]
		public bool ProteinSpecified
		{
			get { return Protein.HasValue; }
		}

		public decimal? Protein305 { get; set; }
		[XmlIgnore]
		public bool Protein305Specified
		{
			get { return Protein305.HasValue; }
		}

		public decimal? Fat { get; set; }
		[XmlIgnore]
		public bool FatSpecified
		{
			get { return Fat.HasValue; }
		}

		public decimal? Fat305 { get; set; }
		[XmlIgnore]
		public bool Fat305Specified
		{
			get { return Fat305.HasValue; }
		}

		public decimal? Urea { get; set; }
		[XmlIgnore]
		public bool UreaSpecified
		{
			get { return Urea.HasValue; }
		}

		public int? TBC { get; set; }
		[XmlIgnore]
		public bool TBCSpecified
		{
			get { return TBC.HasValue; }
		}

		public MilkRecordingType MilkRecordingType { get; set; }

		/// <summary>
		/// Shows the date and the measured count; a null count leaves "( animals)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} ({1} animals)", RecordingDate, NumberAnimalsMeasured);
		}
	}

#region VirtualHerd3 Messages

	/// <summary>
	/// A mixed batch for one ration with its loads and deliveries. The constructor creates both
	/// lists, so they are non-null unless reassigned.
	/// </summary>
	public class FeedBatch
	{
		public int ID { get; set; }
		public int RationID { get; set; }
		public long date { get; set; }
		public string Status { get; set; }
		public List<FeedLoad> FeedLoads { get; set; }
		public List<FeedDelivery> FeedDeliveries { get; set; }

		public FeedBatch()
		{
			FeedLoads = new List<FeedLoad>();
			FeedDeliveries = new List<FeedDelivery>();
		}
	}

	/// <summary>
	/// One ingredient loaded into a mixer for a batch, linked back by FeedBatchId; its weights are
	/// optional floats.
	/// </summary>
	public class FeedLoad
	{
		public int ID { get; set; }
		public long date { get; set; }
		public int IngredientId { get; set; }
		public int MixerId { get; set; }
		public int UserId { get; set; }
		public DateTime? LoadTime { get; set; }
		public float? CallWeight { get; set; }
		public float? ActualWeight { get; set; }
		public float? DryMatterPercent { get; set; }
		public int HeadCount { get; set; }
		public int? Inventory { get; set; }
		public int? TotalPrice { get; set; }
		public int FeedBatchId { get; set; }
	}

	/// <summary>
	/// One delivery from a mixer to a group for a batch. Unlike FeedLoad, its weights are whole
	/// numbers and TotalPrice is a non-nullable double.
	/// </summary>
	public class FeedDelivery
	{
		public int ID { get; set; }
		public long date { get; set; }
		public int GroupId { get; set; }
		public int MixerId { get; set; }
		public int UserId { get; set; }
		public DateTime? LoadStartDate { get; set; }
		public DateTime? DeliveryDate { get; set; }
		public int? CallWeight { get; set; }
		public int? ActualWeight { get; set; }
		public float? DryMatterPercent { get; set; }
		public int HeadCount { get; set; }
		public double TotalPrice { get; set; }
		public int? WeightBack { get; set; }
		public int FeedBatchId { get; set; }
	}

	/// <summary>
	/// A feeding group with its name, description, head count and pen type.
	/// </summary>
	public class FeedGroup
	{
		public int ID { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public int HeadCount { get; set; }
		public string PenType { get; set; }
	}

	public class FeedRation
	{
		public int ID { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
	}

	/// <summary>
	/// The dry matter percentage of an ingredient from an optional date, stored as a whole number.
	/// </summary>
	public class DryMatter
	{
		public DateTime? Date { get; set; }
		public int Percentage { get; set; }
		public int IngredientId { get; set; }
	}

	/// <summary>
	/// One purchase of an ingredient, with supplier, weight, unit and total price and invoice
	/// number.
	/// </summary>
	public class IngredientStock
	{
		public int ID { get; set; }
		public DateTime? PurchaseReceived { get; set; }
		public string SupplierName { get; set; }
		public decimal? Weight { get; set; }
		public decimal? PricePerUnit { get; set; }
		public decimal? TotalPrice { get; set; }
		public string InvoiceNumber { get; set; }
	}

	/// <summary>
	/// An ingredient with its dry matter history and purchases. DryMatter and IngredientStockList
	/// are public fields, not properties, and the constructor starts both as empty lists.
	/// </summary>
	public class Ingredient
	{
		public int ID { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }

		public FeedType FeedType { get; set; }

		public string Location { get; set; }
		public decimal? PricePerUnit { get; set; }
		public int InventoryStock { get; set; }
		public List<DryMatter> DryMatter;
		public List<IngredientStock> IngredientStockList;

		public Ingredient()
		{
			DryMatter = new List<DryMatter>();
			IngredientStockList = new List<IngredientStock>();
		}
	}
#endregion

	/// <summary>
	/// One lactation starting at CalvingDate: parity, dry dates, lactation and 305-day totals, cell
	/// counts and calving details.
	/// </summary>
	public class Lactation
	{
		public DateTime CalvingDate { get; set; }

		public short? Parity { get; set; }
		[XmlIgnore]
		public bool ParitySpecified
		{
			get { return Parity.HasValue; }
		}

		/// <summary>
		/// Has no Specified pair and is not nullable, so it is false unless set.
		/// </summary>
		public bool ParityCalculated { get; set; }

		public DateTime? ExpectedDryDate { get; set; }
		
		[XmlIgnore]
		public bool ExpectedDryDateSpecified
		{
			get { return ExpectedDryDate.HasValue; }
		}

		public DateTime? DryDate { get; set; }
		[XmlIgnore]
		public bool DryDateSpecified
		{
			get { return DryDate.HasValue; }
		}

		public short? NumberRecordingsLactationProduction { get; set; }
		[XmlIgnore]
		public bool NumberRecordingsLactationProductionSpecified
		{
			get { return NumberRecordingsLactationProduction.HasValue; }
		}

		public short? DIMLactationProduction { get; set; }
		[XmlIgnore]
		public bool DIMLactationProductionSpecified
		{
			get { return DIMLactationProduction.HasValue; }
		}

		public decimal? AmountMilkLactation { get; set; }
		[XmlIgnore]
		public bool AmountMilkLactationSpecified
		{
			get { return AmountMilkLactation.HasValue; }
		}

		public decimal? AmountMilkLactationEMM { get; set; }
		[XmlIgnore]
		public bool AmountMilkLactationEMMSpecified
		{
			get { return AmountMilkLactationEMM.HasValue; }
		}

		public decimal? AmountMilkLactation305 { get; set; }
		[XmlIgnore]
		public bool AmountMilkLactation305Specified
		{
			get { return AmountMilkLactation305.HasValue; }
		}

		public decimal? AmountFatLactation { get; set; }
		[XmlIgnore]
		public bool AmountFatLactationSpecified
		{
			get { return AmountFatLactation.HasValue; }
		}

		public decimal? AmountFatLactation305 { get; set; }
		[XmlIgnore]
		public bool AmountFatLactation305Specified
		{
			get { return AmountFatLactation305.HasValue; }
		}

		public decimal? AmountProteinLactation { get; set; }
		[XmlIgnore]
		public bool AmountProteinLactationSpecified
		{
			get { return AmountProteinLactation.HasValue; }
		}

		public decimal? AmountProteinLactation305 { get; set; }
		[XmlIgnore]
		public bool AmountProteinLactation305Specified
		{
			get { return AmountProteinLactation305.HasValue; }
		}

		public decimal? SPP { get; set; }
		[XmlIgnore]
		public bool SPPSpecified
		{
			get { return SPP.HasValue; }
		}

		public int? SCCLactation { get; set; }
		[XmlIgnore]
		public bool SCCLactationSpecified
		{
			get { return SCCLactation.HasValue; }
		}

		public int? NumberOfDaysColostrum { get; set; }
		[XmlIgnore]
		public bool NumberOfDaysColostrumSpecified
		{
			get { return NumberOfDaysColostrum.HasValue; }
		}

		public CalvingEase? CalvingEase { get; set; }
		[XmlIgnore]
		public bool CalvingEaseSpecified
		{
			get { return CalvingEase.HasValue; }
		}

		public short? NumberOfCalves { get; set; }
		[XmlIgnore]
		public bool NumberOfCalvesSpecified
		{
			get { return NumberOfCalves.HasValue; }
		}

		public short? LactationValue { get; set; }
		[XmlIgnore]
		public bool LactationValueSpecified
		{
			get { return LactationValue.HasValue; }
		}

		/// <summary>
		/// Holds an explicitly set net profit; while it is null, the getter derives one.
		/// </summary>
		private short? _nettProfit;

		public short? NettProfit
		{
			// Returns the stored value if one is set. Otherwise, when 305-day milk, fat and
			// protein are all positive, it returns -0.06 × milk + 2.8 × fat + 5.4 × protein.
			// decimal.ToInt16 drops the fraction and throws OverflowException outside
			// −32768..32767. For example, 8000, 350 and 280 give −480 + 980 + 1512 = 2012. If any
			// of the three is missing or not positive, it returns null.
			get
			{
				if( _nettProfit != null)
				{
					return _nettProfit;
				}
				if(AmountMilkLactation305 != null && AmountMilkLactation305 > 0 && AmountFatLactation305 != null && AmountFatLactation305 > 0 && AmountProteinLactation305 != null && AmountProteinLactation305 > 0)
				{
					var returnValue = (decimal.ToInt16((-0.06m * AmountMilkLactation305.Value) + (2.8m * AmountFatLactation305.Value) + (5.4m * AmountProteinLactation305.Value)));
					return returnValue;
				}
				return null;
			}
			set { _nettProfit = value; }
		}

		/// <summary>
		/// Checks only the stored field, so XmlSerializer writes NettProfit only when it was set
		/// explicitly, never a derived value.
		/// </summary>
		public bool NettProfitSpecified
		{
			get { return _nettProfit != null; }
		}

		/// <summary>
		/// Shows the calving date as day-month-year plus the parity; a null Parity leaves empty
		/// parentheses.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0:dd-MM-yyyy} ({1})", CalvingDate, Parity);
		}
	}

	#region VirtualHerd3 Events
	/// <summary>
	/// One milk delivery, with amounts in kg and litres, prices, currency and lab results.
	/// </summary>
	public class MilkCollection
	{
		public DateTime DeliveryDate { get; set; }

		public decimal? AmountKg { get; set; }
		[XmlIgnore]
		public bool AmountKgSpecified
		{
			get { return AmountKg.HasValue; }
		}

		public decimal? AmountL { get; set; }
		[XmlIgnore]
		public bool AmountLSpecified
		{
			get { return AmountL.HasValue; }
		}

		public decimal? PricePerKg { get; set; }
		[XmlIgnore]
		public bool PricePerKgSpecified
		{
			get { return PricePerKg.HasValue; }
		}

		public decimal? PricePerL { get; set; }
		public bool PricePerLSpecified
		{
			get { return PricePerL.HasValue; }
		}

		public string Currency { get; set; }

		public decimal? PctFat { get; set; }
		[XmlIgnore]
		public bool PctFatSpecified
		{
			get { return PctFat.HasValue; }
		}

		public decimal? PctProtein { get; set; }
		[XmlIgnore]
		public bool PctProteinSpecified
		{
			get { return PctProtein.HasValue; }
		}

		public decimal? PctCasein { get; set; }
		[XmlIgnore]
		public bool PctCaseinSpecified
		{
			get { return PctCasein.HasValue; }
		}

		public decimal? Urea { get; set; }
		[XmlIgnore]
		public bool UreaSpecified
		{
			get { return Urea.HasValue; }
		}

		public decimal? SCC { get; set; }
		[XmlIgnore]
		public bool SCCSpecified
		{
			get { return SCC.HasValue; }
		}

		public decimal? PIC { get; set; }
		[XmlIgnore]
		public bool PICSpecified
		{
			get { return PIC.HasValue; }
		}

		public decimal? SPC { get; set; }
		[XmlIgnore]
		public bool SPCSpecified
		{
			get { return SPC.HasValue; }
		}

		public decimal? LPC { get; set; }
		[XmlIgnore]
		public bool LPCSpecified
		{
			get { return LPC.HasValue; }
		}

		public decimal? Coliform { get; set; }
		[XmlIgnore]
		public bool ColiformSpecified
		{
			get { return Coliform.HasValue; }
		}

		public decimal? Lactose { get; set; }
		[XmlIgnore]
		public bool LactoseSpecified
		{
			get { return Lactose.HasValue; }
		}

		public decimal? Temperature { get; set; }
		[XmlIgnore]
		public bool TemperatureSpecified
		{
			get { return Temperature.HasValue; }
		}

		public decimal? FreezingPoint { get; set; }
		[XmlIgnore]
		public bool FreezingPointSpecified
		{
			get { return FreezingPoint.HasValue; }
		}

		public decimal? BactCount { get; set; }
		[XmlIgnore]
		public bool BactCountSpecified
		{
			get { return BactCount.HasValue; }
		}

		public string BactResult { get; set; }


		public override string ToString()
		{
			// Shows the delivery date in the current culture's general short format and the amount
			// in kg, falling back to litres. When both are null, only the date and a trailing
			// space remain.
			return string.Format("{0:g} {1}", DeliveryDate, AmountKg ?? AmountL);
		}
	}
	#endregion
}
