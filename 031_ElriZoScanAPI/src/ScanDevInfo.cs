namespace ElriZo.ScanAPI
{
	 /// 
	 /// Contain the informations about the scanner detected: type, number of barcode
	 /// active at a the time.
	 /// 
	 /// 
	 /// This class only exposes functions such as ScannerType and ScanGetDevInfo is 
	 /// only valid under Windows CE in order to properly distinguish the different types
	 /// (handheld, multi-button dls, integrated....etc)
	 /// 
	public class ScanDevInfo
	{
		#region Class Members 
		ScannerTypes scannerTypeInner;
		ScannerAttributes flagsInner;
		int symbolTypeInner;
		#endregion

		/// <summary>
		/// Default values for when no device info is available: no scanner, no attribute flags,
		/// symbol type zero.
		/// </summary>
		internal ScanDevInfo()
		{
			scannerTypeInner = ScannerTypes.SCANNER_NONE;
			flagsInner = ScannerAttributes.None;
			symbolTypeInner = 0;
		}

		/// <summary>
		/// Native values are cast straight into the enums, so numbers the enums do not name are
		/// kept as they are, not rejected.
		/// </summary>
		internal ScanDevInfo(InternalScanDevInfo otherInfo)
		{
			scannerTypeInner = (ScannerTypes)otherInfo.scannerType;
			flagsInner = (ScannerAttributes)otherInfo.flags;
			symbolTypeInner = otherInfo.symbolType;
		}

		public ScannerTypes ScannerType
		{	
			get
			{
				return scannerTypeInner;
			}
		}		

		public int SymbolType
		{	
			get
			{
				return symbolTypeInner;
			}
		}
        
		/// 
		/// Tell if the scanner has a hardware trigger.
		/// 
        public bool HardwareTrigger
	{
	// Each flag property tests one bit of the mask copied at construction. None of them queries
	// the device again.
	get { return (this.flagsInner & ScannerAttributes.HardwareTrigger) != ScannerAttributes.None; }
	}

		/// 
		/// Tell if the scanner suports the software trigger.
		/// 
		public bool SoftwareTrigger
		{	
			get
			{
				return (flagsInner & ScannerAttributes.SoftwareTrigger) > 0;
			}
		}		

		/// 
		/// Tell if the scanner supports the software abort feature.
		/// 
		public bool SoftwareAbortTrigger
		{	
			get
			{
				return (flagsInner & ScannerAttributes.SoftwareAbortTrigger) > 0;
			}
		}		

		/// 
		/// Tell if the scanner supports the a visible light as a good read concept.
		/// 
		public bool GoodReadLight
		{	
			get
			{
				return (flagsInner & ScannerAttributes.GoodReadLight) > 0;
			}
		}
		
		/// 
		/// Tell if the scanner supports the a sound as a good read concept.
		/// 
		public bool GoodReadSound
		{	
			get
			{
				return (flagsInner & ScannerAttributes.GoodReadSound) > 0;			
			}
		}
	}
}
