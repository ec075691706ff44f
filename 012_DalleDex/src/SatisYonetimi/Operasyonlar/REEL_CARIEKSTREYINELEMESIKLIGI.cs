/*
 * Stores one recurrence rule as flat SQL-typed properties and turns it into dates and text.
 * siradakitarih takes a starting date and returns the next date the rule produces from it,
 * branching on cey_tip and then on the sub-type field of that branch. sonuc reads the same fields
 * and builds a Turkish sentence describing the rule. Both methods only read the properties and
 * write nothing back, so they can be called in any order and repeatedly, but the settings must be
 * filled in first because every branch depends on them.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;


namespace DalleDex.SatisYonetimi.Operasyonlar{
		public class REEL_CARIEKSTREYINELEMESIKLIGI: GenerateTables
	{
        public REEL_CARIEKSTREYINELEMESIKLIGI(SqlCommand km)
            : base(km)
        {

        }
        [Description("int*")]
		public System.Int32 cey_id { get; set; }
		
		[Description("UNIQUEIDENTIFIER")]
		public new System.Guid cey_guid { get; set; }
		
		[Description("datetime")]
		public System.DateTime cey_createdate { get; set; }
		
		[Description("int")]
		public System.Int32 cey_createuser { get; set; }
		
		[Description("datetime")]
		public System.DateTime cey_lastupdate { get; set; }
		
		[Description("int")]
		public System.Int32 cey_lastupuser { get; set; }
		
		[Description("nvarchar-max")]
		public System.String cey_carikod { get; set; }
		
		[Description("nvarchar-max")]
		public System.String cey_form { get; set; }
		
		[Description("nvarchar-max")]
		public System.String cey_gonderimtipi { get; set; }
		
		[Description("int")]
		public System.Int32 cey_ekstretarihitipi { get; set; }
		
		[Description("bit")]
		public System.Boolean cey_pasifmi { get; set; }
		
		/// <summary>
		/// Selects the branch in both methods: 0 daily, 1 weekly, 2 monthly, 3 yearly.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_tip { get; set; }
		
		/// <summary>
		/// 0 adds cey_clcgunluk days, 1 moves to the next Monday-to-Friday day; any other value
		/// leaves the date unchanged.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_gunluktipi { get; set; }
		
		[Description("int")]
		public System.Int32 cey_clcgunluk { get; set; }
		
		/// <summary>
		/// Week interval for the weekly rule: each time the search reaches a Monday it skips
		/// 7*(value-1) more days, so 1 means every week.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_clchaftalik { get; set; }
		
		/// <summary>
		/// One flag per weekday for the weekly rule; the search stops on the first following day
		/// whose flag is set, so at least one flag must be true for it to end.
		/// </summary>
		[Description("bit")]
		public System.Boolean cey_chkhaftalikpazartesi { get; set; }
		
		[Description("bit")]
		public System.Boolean cey_chkhaftaliksali { get; set; }
		
		[Description("bit")]
		public System.Boolean cey_chkhaftalikcarsamba { get; set; }
		
		[Description("bit")]
		public System.Boolean cey_chkhaftalikpersembe { get; set; }
		
		[Description("bit")]
		public System.Boolean cey_chkhaftalikcuma { get; set; }
		
		[Description("bit")]
		public System.Boolean cey_chkhaftalikcumartesi { get; set; }
		
		[Description("bit")]
		public System.Boolean cey_chkhaftalikpazar { get; set; }
		
		/// <summary>
		/// 0 picks a fixed day cey_clcaylik1 every cey_clcaylik2 months; 1 picks an ordinal weekday
		/// (cey_bxaylik1, cey_bxaylik2) with cey_clcaylik3 as the month offset.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_ayliktipi { get; set; }
		
		[Description("int")]
		public System.Int32 cey_clcaylik1 { get; set; }
		
		[Description("int")]
		public System.Int32 cey_clcaylik2 { get; set; }
		
		/// <summary>
		/// Ordinal for the monthly weekday rule: 0 to 3 select the first to fourth occurrence and 4
		/// the last; sonuc prints them as birinci to sonuncu.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_bxaylik1 { get; set; }
		
		/// <summary>
		/// Weekday code 0 Monday through 6 Sunday, as the switches map it, which differs from the
		/// DayOfWeek numbering, where Sunday is 0.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_bxaylik2 { get; set; }
		
		[Description("int")]
		public System.Int32 cey_clcaylik3 { get; set; }
		
		/// <summary>
		/// 0 picks day cey_clcyillik1 of month cey_bxyillik1; 1 picks the cey_bxyillik3 ordinal of
		/// weekday cey_bxyillik4 in month cey_bxyillik2.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_yilliktipi { get; set; }
		
		[Description("int")]
		public System.Int32 cey_clcyillik1 { get; set; }
		
		/// <summary>
		/// Zero-based month: siradakitarih adds 1 when building the DateTime and sonuc maps 0 to
		/// Ocak through 11 to Aralık; outside 0 to 11, new DateTime throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_bxyillik1 { get; set; }
		
		[Description("int")]
		public System.Int32 cey_bxyillik2 { get; set; }
		
		[Description("int")]
		public System.Int32 cey_bxyillik3 { get; set; }
		
		/// <summary>
		/// Uses the same weekday coding as cey_bxaylik2; cey_bxyillik3 uses the same ordinal coding
		/// as cey_bxaylik1.
		/// </summary>
		[Description("int")]
		public System.Int32 cey_bxyillik4 { get; set; }
		

		/// <summary>
		/// AddDays and AddMonths carry ilktarih's time of day, but every new DateTime(year, month,
		/// day) drops it, so monthly and yearly results fall at midnight. A rule day on ilktarih's
		/// own date is therefore never later than ilktarih and is skipped.
		/// </summary>
		public DateTime siradakitarih(DateTime ilktarih){
			// Because dt starts as ilktarih, a cey_tip or sub-type value with no matching case
			// returns the input unchanged.
			DateTime dt=ilktarih;
			switch (cey_tip){
				case 0://Günlük
				  switch(cey_gunluktipi){
				case 0://1 gün:
					dt=dt.AddDays(cey_clcgunluk);
					break;
				case 1://iş günü:
					// Steps over a weekend that follows dt, then takes one more day: Friday and
					// Saturday both lead to Monday, and Wednesday leads to Thursday.
					while(dt.AddDays(1).DayOfWeek==DayOfWeek.Saturday || dt.AddDays(1).DayOfWeek==DayOfWeek.Sunday) 
						dt=dt.AddDays(1);
					dt=dt.AddDays(1);
					
					break;

				  }
					break;
				case 1://Haftalık:
				  bool bl=false;
					while(!bl)
					{
					  // Moving one day before any test means ilktarih itself is never the result,
					  // even when its weekday flag is set.
					  dt=dt.AddDays(1);
					  // On reaching a Monday, the loop skips cey_clchaftalik-1 whole weeks,
					  // landing on another Monday that is then tested. Example: start Wednesday,
					  // flags Monday and Wednesday, interval 2: Thursday to Sunday fail, the first
					  // Monday jumps 7 days to the next Monday, whose flag is set, so the result
					  // is 12 days after the start.
					  if(dt.DayOfWeek==DayOfWeek.Monday)
						{
							dt=dt.AddDays(7*(cey_clchaftalik-1));
						}
					  switch(dt.DayOfWeek){
							case DayOfWeek.Friday:
								if (cey_chkhaftalikcuma) bl=true;
								break;
							case DayOfWeek.Monday:
								if (cey_chkhaftalikpazartesi) bl=true;
								break;
							case DayOfWeek.Saturday:
								if (cey_chkhaftalikcumartesi) bl=true;
								break;
							case DayOfWeek.Sunday:
							if (cey_chkhaftalikpazar) bl=true;
								break;
							case DayOfWeek.Thursday:
								if (cey_chkhaftalikpersembe) bl=true;
								break;
							case DayOfWeek.Tuesday:
							if (cey_chkhaftaliksali) bl=true;
								break;
							case DayOfWeek.Wednesday:
								if (cey_chkhaftalikcarsamba) bl=true;
								break;
						}

					}
					break;
				case 2: //aylık:
					switch(cey_ayliktipi){
                        //Her X. Günü Y. Ayda bir:
                        case 0:
							// Clamps the configured day to the month's length: 28 or 29 for
							// February and 30 for April, June, September and November. Other
							// months take the value as is, so a value above 31 or below 1 makes
							// new DateTime throw.
							switch(dt.Month){
								case 2://Şubat
									// A year counts as leap here when Year%4 is 0.
									if(dt.Year%4>0){
										if(cey_clcaylik1>28) dt=new DateTime(dt.Year,dt.Month,28);
										else dt=new DateTime(dt.Year,dt.Month,cey_clcaylik1);
									}
									else{
										if(cey_clcaylik1>29) dt=new DateTime(dt.Year,dt.Month,29);
										else dt=new DateTime(dt.Year,dt.Month,cey_clcaylik1);
									}
									break;
								case 4:
								case 6:
								case 9:
								case 11:
									if(cey_clcaylik1>30) dt=new DateTime(dt.Year,dt.Month,30);
									else dt=new DateTime(dt.Year,dt.Month,cey_clcaylik1);
									break;
								default:
									dt=new DateTime(dt.Year,dt.Month,cey_clcaylik1);
									break;
							}
							// If the clamped day in ilktarih's month is not later than ilktarih,
							// the rule moves cey_clcaylik2 months on. Example: day 15 every 2
							// months with ilktarih 20 March gives 15 March, which is too early, so
							// the result is 15 May; ilktarih 10 March returns 15 March directly.
							if(dt<=ilktarih){
								dt=dt.AddMonths(cey_clcaylik2);
								// AddMonths already shortens the day to fit the new month, so this
								// second clamp restores the configured day: day 31 clamped to 30
								// April plus one month gives 30 May, and the default case then
								// sets 31 May.
								switch(dt.Month){
									case 2://Şubat
										if(dt.Year%4>0){
											if(cey_clcaylik1>28) dt=new DateTime(dt.Year,dt.Month,28);
											else dt=new DateTime(dt.Year,dt.Month,cey_clcaylik1);
										}
										else{
											if(cey_clcaylik1>29) dt=new DateTime(dt.Year,dt.Month,29);
											else dt=new DateTime(dt.Year,dt.Month,cey_clcaylik1);
										}
										break;
									case 4:
									case 6:
									case 9:
									case 11:
										if(cey_clcaylik1>30) dt=new DateTime(dt.Year,dt.Month,30);
										else dt=new DateTime(dt.Year,dt.Month,cey_clcaylik1);
										break;
									default:
										dt=new DateTime(dt.Year,dt.Month,cey_clcaylik1);
										break;
								}
							}
							break;
						case 1://Her Birinci X. Günü Y. Ayda Bir...:
							// Values 0 to 3 count occurrences forward from the 1st; 4, the last
							// occurrence, is handled in the else branch by walking back from the
							// month's end.
							if(cey_bxaylik1!=4){
                             // The first month tried is ilktarih's month moved by cey_clcaylik3-1,
                             // so 1 means ilktarih's own month.
                             DateTime wrk=new DateTime(ilktarih.Year,ilktarih.Month,1).AddMonths(cey_clcaylik3-1);
							 while (true){
							    bool isFind=false;
                                int Count=0;
 							    // Stepping back one day before the scan lets the inner loop test
 							    // the 1st itself.
 							    wrk =wrk.AddDays(-1);
                                 // Scans forward a day at a time, counting days whose weekday
                                 // matches cey_bxaylik2, until the count reaches cey_bxaylik1+1;
                                 // wrk then holds that occurrence. Example: second Monday (1, 0)
                                 // in January 2024 counts 1 January and then 8 January, and stops
                                 // on 8 January.
                                 while (isFind==false)
                                    {
							            wrk=wrk.AddDays(1);
								         switch(cey_bxaylik2)
								            {
									            case 0://Pazartesi
										            if (wrk.DayOfWeek==DayOfWeek.Monday) Count++;
								          		break;
										case 1://Salı
											if (wrk.DayOfWeek==DayOfWeek.Tuesday) Count++;
											break;
										case 2://Çarşamba
											if (wrk.DayOfWeek==DayOfWeek.Wednesday) Count++;
											break;
										case 3://Perşembe
											if (wrk.DayOfWeek==DayOfWeek.Thursday) Count++;
											
											break;
										case 4://Cuma
											if (wrk.DayOfWeek==DayOfWeek.Friday) Count++;
											break;
										case 5://Cumartesi
											if (wrk.DayOfWeek==DayOfWeek.Saturday) Count++;
											break;
										case 6://Pazar
											if (wrk.DayOfWeek==DayOfWeek.Sunday) Count++;
											break;
									}
									switch(cey_bxaylik1){
										case 0:
											if(Count==1) isFind=true;
											break;
										case 1:
											if(Count==2) isFind=true;
											break;
										case 2:
											if(Count==3) isFind=true;
											break;
										case 3:
											if(Count==4) isFind=true;
											break;

									}
								}
                           // A hit later than ilktarih is the result. Otherwise the search
                           // restarts from the 1st of the month after ilktarih, whatever
                           // cey_clcaylik3 is; that month lies wholly after ilktarih, so the next
                           // hit is accepted. Example: ilktarih 10 January 2024 rejects 8 January
                           // and then finds 12 February.
                           if(wrk>ilktarih){dt=wrk;break;}
						   wrk=new DateTime(ilktarih.Year,ilktarih.Month,1).AddMonths(1);
						 
						 }
						 }
						 else{
						   DateTime wrk=new DateTime(ilktarih.Year,ilktarih.Month,1).AddMonths(cey_clcaylik3-1);
						   // The 1st of the month, moved one month on and then back one day, is
						   // that month's last day.
						   wrk=wrk.AddMonths(1).AddDays(-1);//bu ayın son günü..
							 while (true){
							   bool isFind=false;
							  
							   // Stepping forward one day before the backward scan lets the last
							   // day itself be tested.
							   wrk=wrk.AddDays(1);
								// Walks back until the weekday matches cey_bxaylik2, which gives
								// the month's last such weekday. Example: the last Friday of
								// January 2024 walks from Wednesday 31 back to Friday 26.
								while (isFind==false)
								{
							          wrk=wrk.AddDays(-1);
									switch(cey_bxaylik2)
									{
										case 0://Pazartesi
											if (wrk.DayOfWeek==DayOfWeek.Monday) isFind=true;
											break;
										case 1://Salı
											if (wrk.DayOfWeek==DayOfWeek.Tuesday) isFind=true;
											break;
										case 2://Çarşamba
											if (wrk.DayOfWeek==DayOfWeek.Wednesday) isFind=true;
											break;
										case 3://Perşembe
											if (wrk.DayOfWeek==DayOfWeek.Thursday) isFind=true;
											
											break;
										case 4://Cuma
											if (wrk.DayOfWeek==DayOfWeek.Friday) isFind=true;
											break;
										case 5://Cumartesi
											if (wrk.DayOfWeek==DayOfWeek.Saturday) isFind=true;
											break;
										case 6://Pazar
											if (wrk.DayOfWeek==DayOfWeek.Sunday) isFind=true;
											break;
									}
								}
							    // A rejected result restarts from the last day of the month after
							    // ilktarih.
							    if(wrk>ilktarih){dt=wrk;break;}
						        wrk=new DateTime(ilktarih.Year,ilktarih.Month,1).AddMonths(1);
						        wrk=wrk.AddMonths(1).AddDays(-1);
						 
							 }

						 }

							break;

					}

					break;
				case 3://Yillık:
					switch(cey_yilliktipi){
                        //Her X. Günü Y. Ayda bir:
						case 0:
							// Moves dt to the 1st of month cey_bxyillik1+1 in ilktarih's year; the
							// day is then clamped as in the monthly rule.
							dt=new DateTime(dt.Year,cey_bxyillik1+1,1);
							switch(dt.Month){
								case 2://Şubat
									if(dt.Year%4>0){
										if(cey_clcyillik1>28) dt=new DateTime(dt.Year,dt.Month,28);
										else dt=new DateTime(dt.Year,dt.Month,cey_clcyillik1);
									}
									else{
										if(cey_clcyillik1>29) dt=new DateTime(dt.Year,dt.Month,29);
									else dt=new DateTime(dt.Year,dt.Month,cey_clcyillik1);
									}
									break;
								case 4:
								case 6:
								case 9:
								case 11:
									if(cey_clcyillik1>30) dt=new DateTime(dt.Year,dt.Month,30);
									else dt=new DateTime(dt.Year,dt.Month,cey_clcyillik1);
									break;
								default:
									dt=new DateTime(dt.Year,dt.Month,cey_clcyillik1);
									break;
							}
							// If the date is not later than ilktarih, the same month and day in
							// the next year are used. Example: 15 March (2, 15) with ilktarih 20
							// March 2024 gives 15 March 2025.
							if(dt<=ilktarih){
								dt=new DateTime(dt.Year+1,cey_bxyillik1+1,1);
								switch(dt.Month){
									case 2://Şubat
										if(dt.Year%4>0){
											if(cey_clcyillik1>28) dt=new DateTime(dt.Year,dt.Month,28);
											else dt=new DateTime(dt.Year,dt.Month,cey_clcyillik1);
										}
										else{
											if(cey_clcyillik1>29) dt=new DateTime(dt.Year,dt.Month,29);
											else dt=new DateTime(dt.Year,dt.Month,cey_clcyillik1);
										}
										break;
									case 4:
									case 6:
									case 9:
									case 11:
										if(cey_clcyillik1>30) dt=new DateTime(dt.Year,dt.Month,30);
										else dt=new DateTime(dt.Year,dt.Month,cey_clcyillik1);
										break;
									default:
										dt=new DateTime(dt.Year,dt.Month,cey_clcyillik1);
										break;
								}
							}
							break;
						case 1://Her Birinci X. Günü Y. Ayda Bir...:
						       // dt becomes the 1st of the target month in ilktarih's year, and
						       // both branches below start from it.
						       dt=new DateTime(ilktarih.Year,cey_bxyillik2+1,1);
                              // Same counting scan as the monthly ordinal rule, with cey_bxyillik3
                              // as the ordinal and cey_bxyillik4 as the weekday.
                              if(cey_bxyillik3!=4){
                              DateTime wrk=new DateTime(dt.Year,dt.Month,1);
							 while (true){
							   bool isFind=false;
							  int Count=0;
							  wrk =wrk.AddDays(-1);
								while (isFind==false)
								{
							        wrk=wrk.AddDays(1);
									switch(cey_bxyillik4)
									{
										case 0://Pazartesi
											if (wrk.DayOfWeek==DayOfWeek.Monday) Count++;
											break;
										case 1://Salı
											if (wrk.DayOfWeek==DayOfWeek.Tuesday) Count++;
											break;
										case 2://Çarşamba
											if (wrk.DayOfWeek==DayOfWeek.Wednesday) Count++;
											break;
										case 3://Perşembe
											if (wrk.DayOfWeek==DayOfWeek.Thursday) Count++;
											
											break;
										case 4://Cuma
											if (wrk.DayOfWeek==DayOfWeek.Friday) Count++;
											break;
										case 5://Cumartesi
											if (wrk.DayOfWeek==DayOfWeek.Saturday) Count++;
											break;
										case 6://Pazar
											if (wrk.DayOfWeek==DayOfWeek.Sunday) Count++;
											break;
									}
									switch(cey_bxyillik3)
									{
										case 0:
											if(Count==1) isFind=true;
											break;
										case 1:
											if(Count==2) isFind=true;
											break;
										case 2:
											if(Count==3) isFind=true;
											break;
										case 3:
											if(Count==4) isFind=true;
											break;

									}
								}
							    // A rejected hit moves dt and wrk to the 1st of the target month
							    // in the following year and scans again.
							    if(wrk>ilktarih){dt=wrk;break;}
						        dt=new DateTime(dt.Year+1,cey_bxyillik2+1,1);
						        wrk=dt;
						 
							 }
						 }
						 else{
						   // For the last occurrence, starts at the target month's last day and
						   // walks back. Example: last Monday of May (4, 4, 0) with ilktarih 10
						   // January 2024 walks from Friday 31 May back to Monday 27 May 2024.
						   DateTime wrk=new DateTime(dt.Year,cey_bxyillik2+1,1);
						   wrk=wrk.AddMonths(1).AddDays(-1);//bu ayın son günü..
							 while (true){
							   bool isFind=false;
							  
							   wrk=wrk.AddDays(1);
								while (isFind==false)
								{
							          wrk=wrk.AddDays(-1);
									switch(cey_bxyillik4)
									{
										case 0://Pazartesi
											if (wrk.DayOfWeek==DayOfWeek.Monday) isFind=true;
											break;
										case 1://Salı
											if (wrk.DayOfWeek==DayOfWeek.Tuesday) isFind=true;
											break;
										case 2://Çarşamba
											if (wrk.DayOfWeek==DayOfWeek.Wednesday) isFind=true;
											break;
										case 3://Perşembe
											if (wrk.DayOfWeek==DayOfWeek.Thursday) isFind=true;
											
											break;
										case 4://Cuma
											if (wrk.DayOfWeek==DayOfWeek.Friday) isFind=true;
											break;
										case 5://Cumartesi
											if (wrk.DayOfWeek==DayOfWeek.Saturday) isFind=true;
											break;
										case 6://Pazar
											if (wrk.DayOfWeek==DayOfWeek.Sunday) isFind=true;
											break;
									}
								}
							    if(wrk>ilktarih){dt=wrk;break;}
						        // Retries from the target month's last day in the year after dt's
						        // year.
						        wrk=new DateTime(dt.Year+1,cey_bxyillik2+1,1);
						        wrk=wrk.AddMonths(1).AddDays(-1);
						 
							 }

						 }

							break;

					}
					break;
			}
			return dt;
		}
		
        /// <summary>
        /// Appends fragments to s in a fixed order: a type label ending in a colon, then interval,
        /// ordinal, weekday and month words. A code not listed in a switch adds nothing, and an
        /// unknown cey_tip leaves s empty.
        /// </summary>
        public string sonuc()
        {
            string s = "";
            switch (cey_tip)
            {
                case 0://Günlük
                    s = s + "Günlük:";
                    switch (cey_gunluktipi)
                    {
                        case 0:
                            // Example: an interval of 3 gives "Günlük:Her 3 günde bir".
                            s = s + "Her " + cey_clcgunluk.ToString() + " günde bir";
                            break;
                        case 1:
                            s = s + "Her iş günü";
                            break;
                    }
                    break;
                case 1://Haftalık
                    s = s + "Haftalık:Her " + cey_clchaftalik.ToString() + " haftada bir ";
                    if (cey_chkhaftalikpazartesi) s = s + "Pazartesi, ";
                    if (cey_chkhaftaliksali) s = s + "Salı, ";
                    if (cey_chkhaftalikcarsamba) s = s + "Çarşamba, ";
                    if (cey_chkhaftalikpersembe) s = s + "Perşembe, ";
                    if (cey_chkhaftalikcuma) s = s + "Cuma, ";
                    if (cey_chkhaftalikcumartesi) s = s + "Cumartesi, ";
                    if (cey_chkhaftalikpazar) s = s + "Pazar, ";
                    // The # marks the list's end so that the trailing ", " becomes a single space.
                    // With no day selected, only the # follows "bir " and the next Replace removes
                    // it. Example: interval 2 with Monday and Friday set gives "Haftalık:Her 2
                    // haftada bir Pazartesi, Cuma günleri".
                    s = s + "#";
                    s = s.Replace(", #", " ");
                    s = s.Replace("#", "");
                    s = s + "günleri";
                    break;
                case 2://Aylık:
                    s = s + "Aylık:";
                    switch (cey_ayliktipi)
                    {
                        case 0://Her X. Günü Y. Ayda bir:
                            // Example: day 15 every 2 months gives "Aylık:Her 15. günü 2 ayda
                            // bir".
                            s = s + "Her " + cey_clcaylik1.ToString() + ". günü " + cey_clcaylik2.ToString() + " ayda bir";
                            break;
                        case 1://Her Birinci X. Günü Y. Ayda Bir...:
                            s = s + "Her ";
                            switch (cey_bxaylik1)
                            {
                                case 0:
                                    s = s + "birinci ";
                                    break;
                                case 1:
                                    s = s + "ikinci ";
                                    break;
                                case 2:
                                    s = s + "üçüncü ";
                                    break;
                                case 3:
                                    s = s + "dördüncü ";
                                    break;
                                case 4:
                                    s = s + "sonuncu ";
                                    break;
                            }
                            switch (cey_bxaylik2)
                            {
                                case 0://Pazartesi
                                    s = s + "Pazartesi ";
                                    break;
                                case 1://Sali
                                    s = s + "Salı ";
                                    break;
                                case 2://Çarsamba
                                    s = s + "Çarşamba ";
                                    break;
                                case 3://Persembe
                                    s = s + "Perşembe ";
                                    break;
                                case 4://Cuma
                                    s = s + "Cuma ";
                                    break;
                                case 5://Cumartesi
                                    s = s + "Cumartesi ";
                                    break;
                                case 6://Pazar
                                    s = s + "Pazar ";
                                    break;

                            }
                            // Example: ordinal 1, weekday 0 and 1 month give "Aylık:Her ikinci
                            // Pazartesi günü 1 ayda bir".
                            s = s + "günü " + cey_clcaylik3.ToString() + " ayda bir";
                            break;

                    }
                    break;
                case 3://Yillık:
                    s = s + "Yıllık:";
                    switch (cey_yilliktipi)
                    {
                        case 0://Her X. Günü Y. Ayda bir:
                            s = s + "Her " + cey_clcyillik1.ToString() + " ";
                            switch (cey_bxyillik1)
                            {
                                case 0:
                                    s = s + "Ocak";
                                    break;
                                case 1:
                                    s = s + "Şubat";
                                    break;
                                case 2:
                                    s = s + "Mart";
                                    break;
                                case 3:
                                    s = s + "Nisan";
                                    break;
                                case 4:
                                    s = s + "Mayıs";
                                    break;
                                case 5:
                                    s = s + "Haziran";
                                    break;
                                case 6:
                                    s = s + "Temmuz";
                                    break;
                                case 7:
                                    s = s + "Ağustos";
                                    break;
                                case 8:
                                    s = s + "Eylül";
                                    break;
                                case 9:
                                    s = s + "Ekim";
                                    break;
                                case 10:
                                    s = s + "Kasım";
                                    break;
                                case 11:
                                    s = s + "Aralık";
                                    break;

                            }
                            // Example: day 15 of month 2 gives "Yıllık:Her 15 Mart günü".
                            s = s + " günü";
                            break;
                        case 1://Her Birinci X. Günü Y. Ayda Bir...:
                            s = s + "Her ";
                            switch (cey_bxyillik2)
                            {
                                case 0:
                                    s = s + "Ocak";
                                    break;
                                case 1:
                                    s = s + "Şubat";
                                    break;
                                case 2:
                                    s = s + "Mart";
                                    break;
                                case 3:
                                    s = s + "Nisan";
                                    break;
                                case 4:
                                    s = s + "Mayıs";
                                    break;
                                case 5:
                                    s = s + "Haziran";
                                    break;
                                case 6:
                                    s = s + "Temmuz";
                                    break;
                                case 7:
                                    s = s + "Ağustos";
                                    break;
                                case 8:
                                    s = s + "Eylül";
                                    break;
                                case 9:
                                    s = s + "Ekim";
                                    break;
                                case 10:
                                    s = s + "Kasım";
                                    break;
                                case 11:
                                    s = s + "Aralık";
                                    break;
                            }
                            s = s + " ayının ";
                            switch (cey_bxyillik3)
                            {
                                case 0:
                                    s = s + "birinci ";
                                    break;
                                case 1:
                                    s = s + "ikinci ";
                                    break;
                                case 2:
                                    s = s + "üçüncü ";
                                    break;
                                case 3:
                                    s = s + "dördüncü ";
                                    break;
                                case 4:
                                    s = s + "sonuncu ";
                                    break;
                            }
                            switch (cey_bxyillik4)
                            {
                                case 0://Pazartesi
                                    s = s + "Pazartesi ";
                                    break;
                                case 1://Sali
                                    s = s + "Salı ";
                                    break;
                                case 2://Çarsamba
                                    s = s + "Çarşamba ";
                                    break;
                                case 3://Persembe
                                    s = s + "Perşembe ";
                                    break;
                                case 4://Cuma
                                    s = s + "Cuma ";
                                    break;
                                case 5://Cumartesi
                                    s = s + "Cumartesi ";
                                    break;
                                case 6://Pazar
                                    s = s + "Pazar ";
                                    break;


                            }
                            // Example: month 4, ordinal 4 and weekday 0 give "Yıllık:Her Mayıs
                            // ayının sonuncu Pazartesi günü".
                            s = s + "günü";
                            break;

                    }
                    break;


            }
            return s;
        }

	}

}
