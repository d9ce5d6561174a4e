namespace Conversions.VirtualHerd
{
	/// <summary>
	/// Values are stored as numbers, so explicit assignments pin codes: reordering or inserting
	/// members changes the meaning of persisted data. Value 10 is never assigned, and Simmental =
	/// 43 restarts the count so CrossBreed is 44 and Salers is 60.
	/// </summary>
	public enum BreedType
	{
		Unknown,
		Abondance,
		Angus,
		Aubrac,
		Ayrshire,
		BelgianBlue,
		BlondedAquitaine,
		/// <summary>
		/// BeefShorthorn (8) and Beefmaster (9) come before BelgiumRedAndWhite (7) in source order
		/// only; the numbers decide identity.
		/// </summary>
		BeefShorthorn = 8,
		Beefmaster,
		BelgiumRedAndWhite = 7,
		Braford = 11,
		Brahman,
		Brangus,
		BritishFrisian,
		BrownSwiss,
		Chianina,
		Charolais,
		DairyShorthorn,
		DutchFrisian,
		MeuseRhineYssel,
		Dexter,
		Devon,
		EuropeanRedDairyBreed,
		Gascon,
		Galloway,
		Guernsey,
		Gelbvieh,
		Hereford,
		HighlandCattle,
		Holstein,
		HolsteinRedAndWhite,
		Jersey,
		Kerry,
		Limousin,
		Longhorn,
		RougeDesPres,
		MurrayGrey,
		Montbéliard,
		Marchigiana,
		Maremmana,
		Nellore,
		Normandy,
		/// <summary>
		/// NorwegianRed has value 23, the same as EuropeanRedDairyBreed, so the two cannot be told
		/// apart once converted to a number, and ToString may return either name.
		/// </summary>
		NorwegianRed = 23,
		Simmental = 43,
		CrossBreed,
		BleueDuNord,
		RougeFlamande,
		Vosgienne,
		PieRougeDesPlaines,
		BretonnePieNoire,
		FromentDuLeon,
		VillardDeLans,
		Vorderwalder,
		Hinterwalder,
		Pinzgau,
		GrauviehTyrolGrey,
		Limpurger,
		MurnauWerdenfelser,
		Piemont,
		Romagnola,
		Salers
	}

	/// <summary>
	/// Codes 1 and 5 are unassigned; a cast from those numbers gives an unnamed value.
	/// </summary>
	public enum BreedingType
	{
		NotInUse = 0,
		AI = 2,
		DIY = 3,
		NaturalService = 4,
		ET = 6
	}

	public enum CalfSize
	{
		Small,
		BelowAverage,
		Average,
		AboveAverage,
		Big
	}

	public enum CalvingEase
	{
		Unknown,
		EasyWithoutAssistance,
		EasyWithSomeAssistance,
		DifficultCalving,
		CaesareanSection,
		Embryotomy,
		Breach
	}

	public enum CleansingLevel
	{
		Conversion,
		VirtualHerd,
		AnimalWriter
	}

	public enum CleansingType
	{
		None,
		IgnoreItem,
		InsertItem,
		UpdateItem,
		DeleteItem
	}

	/// <summary>
	/// The byte backing limits codes to 0-255; ConversionStarting is 0 and Other is 13.
	/// </summary>
	public enum ConversionArea : byte
	{
		ConversionStarting,
		Relation,
		Animal,
		Repro,
		Lactation,
		MilkRecording,
		Weight,
		Movement,
		GroupChange,
		BulkMilkCollection,
		MilkDelivery,
		Health,
		Feeding,
		Other
	}

	/// <summary>
	/// Codes 5 and 6 are unused; Other = 7 pushes Fresh, CloseUp and HfrBreedAgePlus to 8, 9 and
	/// 10.
	/// </summary>
	public enum FeedGroupType
	{
		NotClassified,
		Milking,
		Hospital,
		Faroff,
		HfrPreBreed,
		Other = 7,
		Fresh,
		CloseUp,
		HfrBreedAgePlus
	}

	public enum FeedType
	{
		NA,
		Roughage,
		ByProduct,
		Concentrate,
		FreshGrass,
		Mineral,
		Medication,
		Hays,
		Silages,
		Grains,
		Fats,
		PlantProtein,
		AnimalProtein,
		VitaminsMinerals,
		CalfFeeds,
		Premix,
		Other
	}

	/// <summary>
	/// Female is 0, so an unset Gender field reads as Female.
	/// </summary>
	public enum Gender
	{
		Female,
		Male
	}

	/// <summary>
	/// The short backing must match any stored column or field width for this value.
	/// </summary>
	public enum GenderSortedSemen : short
	{
		Normal,
		Sorted,
		SortedFemale,
		SortedMale
	}

    public enum HairColor
    {
		BlackAndWhite,
		Red,
		Unknown
    }

	public enum HealthType
    {
		Unknown,
		Diagnosis,
		Examination,
		Therapy,
		Medication,
    }

	public enum HerdPropertyType
	{
		/// <summary>
		/// The trade name of the milking robot system. E.G. LELY, DE LAVAL, etc.
		/// </summary>
		MilkingSystemType = 0,
		MilkingSystemBrand,
		/// <summary>
		/// Indicates whether the database system has been converted from incompatible version, be it another type or a newer version.
		/// </summary>
		SourceDatabaseType,
		/// <summary>
		/// The version number of the herd management system database.
		/// </summary>
		SourceDatabaseVersion,
		/// <summary>
		/// The Delpro database identification number.
		/// </summary>
		DelproDatabaseId,
		/// <summary>
		/// SortGate or TransponderBox.
		/// </summary>
		CowTrafficType,
		/// <summary>
		/// The method for doing voluntairy waiting periods.
		/// </summary>
		VoluntairyWaitingPeriod,
		/// <summary>
		/// An enum value which contains information about the liner brand.
		/// </summary>
		LinerBrand,
		LinerType,
		/// <summary>
		/// A flag indicating whether or not the Herd has Herd Navigator software installed.
		/// </summary>
		HasHerdNavigator,
		/// <summary>
		/// DeLaval definition for mastitis alarm level
		/// </summary>
		MastitisAlarmLevel,
		/// <summary>
		/// DeLaval definition for ketosis alarm level for herd
		/// </summary>
		KetosisAlarmLevel,
		/// <summary>
		/// Comprehensive quality index on herd level
		/// </summary>
		DeLavalMilkQualityHerd,
		/// <summary>
		/// Average age at first insemination
		/// </summary>
		FirstInseminationAge,
		/// <summary>
		/// The number of mastitis cases
		/// </summary>
		NumberOfMastitisCases,
		/// <summary>
		/// Weight of calves at weaning
		/// </summary>
		WeightOfCalvesAtWeaning,
		/// <summary>
		/// Total amount of concentrate for 100 lactating cows
		/// </summary>
		TotalAmountOfConcentrateForLactatingCows,
		/// <summary>
		/// Amount of Bonus Money per hundred-weight milk sold.
		/// </summary>
		Bonification
	}

	public enum MatchCondition : byte
	{
		StartsWith,
		EndsWith,
		Contains,
		IsEqual
	}

	public enum MeasurementType
	{
		BCS,
		Weight,
		Height,
		LocomotionUK,
		LocomotionEU,
		Chest,
		HipWidth,
		LoinHeight,
		ClawScore,
		CMT,
		KetoScore,
		pHUrine,
		KetoUrine,
		KetoMilk,
		Uterus,
		VaginalDischarge,
		Manure,
		UdderScore,
		LegScore,
		Ovary,
		HeelScore,
		RectalTemperature,
		KetosisRisk,
		MastitisRisk,
		HeatRisk,
		WeaningWeight
	}

	/// <summary>
	/// No member has value 0, so a default MilkRecordingType matches neither name.
	/// </summary>
	public enum MilkRecordingType
	{
		MilkRecording = 1,
		MilkMeter = 2,
	}

	public enum MovementReason
	{
		GeneratedSale
	}

	public enum MovementType
	{
		Birth,
		Purchase,
		Departure,
		Dead
	}

	/// <summary>
	/// Numbering starts at 7, so default(PDResult) is 0, which is not a named result; Uncertain is
	/// 8 and Negative 9.
	/// </summary>
	public enum PDResult
	{
		Positive = 7,
		Uncertain,
		Negative
	}

	public enum SuspiciousType
	{
		EventsInFuture,
		EventsBeforeBirth,
		EventsBeforePurchase,
		EventsAfterSold,
		EventsAfterDeath,
		MultipleDeathEvents,
		MaleWithFemaleFertitilyEvents,
		CalvingWithin14Months,
		CalvingWithoutInsemination,
		CalvingWithoutCalf,
		MaleProducingMilk,
		NegativeMilkProduction,
		MilkproductionAfterDryOffEvent,
		CalvingWithoutLactation,
		LactationWithoutCalving,
		DuplicateLactations,
		SalePurchaseOnSameDay,
		NoEventsNoMilkFor24Months
	}

	public enum ValueType
	{
		High,
		Normal,
		Low
	}

	/// <summary>
	/// The byte backing keeps codes in 0-255; Milking is 0, so an unset VisitType reads as Milking.
	/// </summary>
	public enum VisitType : byte
	{
		Milking,
		Refusal,
		PassThrough,
		Feeding,
		ReleaseUnmilked
	}
}
