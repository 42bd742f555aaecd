/*
 * Presents one row of the table held by dtTransactionSeries as typed properties. The constructor
 * caches the owning table, and every property resolves its column object through that reference.
 * Getters unbox the stored value and catch every exception. A DBNull, a value boxed as another
 * type or a read the DataRow rejects comes back as a fixed fallback: 0, an empty string, false, a
 * space, 'B' for DocType, or the current time for dates. Setters have no catch, so conversion and
 * row-state errors reach the caller.
 */
using System;

	namespace VelveMex.DataSets
	{
		public class drTransactionSeries : BrironexDataRow
		{

			#region Constructor -------------------------------------------
		/// <summary>
		/// Set once in the constructor and read by every property.
		/// </summary>
		dtTransactionSeries tableTransactionSeries;
		
		internal drTransactionSeries(System.Data.DataRowBuilder rb)
			: base(rb) {
            // The cast throws InvalidCastException unless the builder came from a
            // dtTransactionSeries, so construction fails rather than leaving a field of the wrong
            // type.
            tableTransactionSeries = (dtTransactionSeries)Table;
		}
			
		#endregion

			#region columnPKIDColumn -------------------------------------------
				
			/// <summary>
			/// PKID as long
			/// </summary>
			public long PKID { 
				get {
					try { 
                        // The catch has no filter, so it covers several failures: DBNull, a value
                        // boxed as another numeric type (a boxed int 7 cannot be unboxed as long
                        // and yields 0), a null column field, and a read of a deleted row, which
                        // DataRow reports with DeletedRowInaccessibleException.
                        return (long)this[tableTransactionSeries.PKIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    // Setters have no catch. If DataRow cannot convert the value to the column's
                    // type, or the row is deleted or the column read-only, the exception
                    // propagates to the caller.
                    this[tableTransactionSeries.PKIDColumn] = value;
				}
			}
			
		#endregion

			#region columnSeriesColumn -------------------------------------------
				
			/// <summary>
			/// Series as string
			/// </summary>
			public string Series { 
				get {
					try { 
                        // (string) is a reference cast, so DBNull or any non-string value throws
                        // and becomes the empty string. A caller cannot tell a null Series from a
                        // blank one.
                        return (string)this[tableTransactionSeries.SeriesColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.SeriesColumn] = value;
				}
			}
			
		#endregion

			#region columnTransactionNameColumn -------------------------------------------
				
			/// <summary>
			/// TransactionName as string
			/// </summary>
			public string TransactionName { 
				get {
					try { 
                        return (string)this[tableTransactionSeries.TransactionNameColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.TransactionNameColumn] = value;
				}
			}
			
		#endregion

			#region columnTranAliasColumn -------------------------------------------
				
			/// <summary>
			/// TranAlias as string
			/// </summary>
			public string TranAlias { 
				get {
					try { 
                        // Read from its own column; DBNull and non-string values both come back as
                        // the empty string.
                        return (string)this[tableTransactionSeries.TranAliasColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.TranAliasColumn] = value;
				}
			}
			
		#endregion

			#region columnTranTypeColumn -------------------------------------------
				
			/// <summary>
			/// TranType as char
			/// </summary>
			public char TranType { 
				get {
					try { 
                        // Unboxing to char needs a boxed char. A DBNull or a string such as "S"
                        // throws InvalidCastException, and the property returns a single space
                        // instead.
                        return (char)this[tableTransactionSeries.TranTypeColumn];
					} catch {
						return ' ';
					}
				}
				set {
                    // The char is passed to the DataRow indexer boxed; whether it is kept as-is or
                    // converted depends on the column's declared type.
                    this[tableTransactionSeries.TranTypeColumn] = value;
				}
			}
			
		#endregion

			#region columnSeriesNoColumn -------------------------------------------
				
			/// <summary>
			/// SeriesNo as long
			/// </summary>
			public long SeriesNo { 
				get {
					try { 
                        // A SeriesNo of 0 is ambiguous: it is both a stored zero and the fallback
                        // for DBNull or a value boxed as another type.
                        return (long)this[tableTransactionSeries.SeriesNoColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableTransactionSeries.SeriesNoColumn] = value;
				}
			}
			
		#endregion

			#region columnFKLocationIDColumn -------------------------------------------
				
			/// <summary>
			/// FKLocationID as long
			/// </summary>
			public long FKLocationID { 
				get {
					try { 
                        // Falls back to 0 like the other id properties, so a row without a
                        // location reads as holding key 0.
                        return (long)this[tableTransactionSeries.FKLocationIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableTransactionSeries.FKLocationIDColumn] = value;
				}
			}
			
		#endregion

			#region columnLocationColumn -------------------------------------------
				
			/// <summary>
			/// Location as string
			/// </summary>
			public string Location { 
				get {
					try { 
                        // Location is read independently of FKLocationID. Nothing in this class
                        // keeps the two columns in step, so setting one leaves the other as it
                        // was.
                        return (string)this[tableTransactionSeries.LocationColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.LocationColumn] = value;
				}
			}
			
		#endregion

			#region columnDescriptionColumn -------------------------------------------
				
			/// <summary>
			/// Description as string
			/// </summary>
			public string Description { 
				get {
					try { 
                        return (string)this[tableTransactionSeries.DescriptionColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.DescriptionColumn] = value;
				}
			}
			
		#endregion

			#region columnBillingRateColumn -------------------------------------------
				
			/// <summary>
			/// BillingRate as string
			/// </summary>
			public string BillingRate { 
				get {
					try { 
                        // BillingRate is exposed as a string, so callers get the stored text and
                        // must parse it themselves. A non-string stored value returns the empty
                        // string, not its text form.
                        return (string)this[tableTransactionSeries.BillingRateColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.BillingRateColumn] = value;
				}
			}
			
		#endregion

			#region columnBillingRateDescColumn -------------------------------------------
				
			/// <summary>
			/// BillingRateDesc as string
			/// </summary>
			public string BillingRateDesc { 
				get {
					try { 
                        // Kept beside BillingRate with no link in this class; writing BillingRate
                        // leaves this text unchanged.
                        return (string)this[tableTransactionSeries.BillingRateDescColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.BillingRateDescColumn] = value;
				}
			}
			
		#endregion

			#region columnFKTaxIDColumn -------------------------------------------
				
			/// <summary>
			/// FKTaxID as long
			/// </summary>
			public long FKTaxID { 
				get {
					try { 
                        return (long)this[tableTransactionSeries.FKTaxIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableTransactionSeries.FKTaxIDColumn] = value;
				}
			}
			
		#endregion

			#region columnTaxColumn -------------------------------------------
				
			/// <summary>
			/// Tax as string
			/// </summary>
			public string Tax { 
				get {
					try { 
                        // Tax is a string column separate from FKTaxID; as with Location, nothing
                        // here keeps the two consistent.
                        return (string)this[tableTransactionSeries.TaxColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.TaxColumn] = value;
				}
			}
			
		#endregion

			#region columnPostInAcColumn -------------------------------------------
				
			/// <summary>
			/// PostInAc as bool
			/// </summary>
			public bool PostInAc { 
				get {
					try { 
                        // Unboxing to bool needs a boxed bool. A stored int 1 or the string "True"
                        // throws, and PostInAc reads false, the same as DBNull.
                        return (bool)this[tableTransactionSeries.PostInAcColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.PostInAcColumn] = value;
				}
			}
			
		#endregion

			#region columnFormatNameColumn -------------------------------------------
				
			/// <summary>
			/// FormatName as string
			/// </summary>
			public string FormatName { 
				get {
					try { 
                        return (string)this[tableTransactionSeries.FormatNameColumn];
					} catch {
						// An empty result can mean DBNull, a non-string value or a stored blank;
						// read the column directly when the difference matters.
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.FormatNameColumn] = value;
				}
			}
			
		#endregion

			#region columnIsVisibleColumn -------------------------------------------
				
			/// <summary>
			/// IsVisible as bool
			/// </summary>
			public bool IsVisible { 
				get {
					try { 
                        // Every bool property shares the false fallback, so a DBNull flag looks
                        // switched off to any caller that does not check the column for null
                        // itself.
                        return (bool)this[tableTransactionSeries.IsVisibleColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.IsVisibleColumn] = value;
				}
			}
			
		#endregion

			#region columnGenerateNoColumn -------------------------------------------
				
			/// <summary>
			/// GenerateNo as bool
			/// </summary>
			public bool GenerateNo { 
				get {
					try { 
                        // A DBNull GenerateNo reads as false, so a row whose flag was never stored
                        // behaves as if the flag were cleared.
                        return (bool)this[tableTransactionSeries.GenerateNoColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.GenerateNoColumn] = value;
				}
			}
			
		#endregion

			#region columnAutoVerifyColumn -------------------------------------------
				
			/// <summary>
			/// AutoVerify as bool
			/// </summary>
			public bool AutoVerify { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AutoVerifyColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AutoVerifyColumn] = value;
				}
			}
			
		#endregion

			#region columnPaymentModeColumn -------------------------------------------
				
			/// <summary>
			/// PaymentMode as char
			/// </summary>
			public char PaymentMode { 
				get {
					try { 
                        // Falls back to a space like TranType and CustType, so an unset mode and a
                        // stored space character read the same.
                        return (char)this[tableTransactionSeries.PaymentModeColumn];
					} catch {
						return ' ';
					}
				}
				set {
                    this[tableTransactionSeries.PaymentModeColumn] = value;
				}
			}
			
		#endregion

			#region columnPaymentModeDescColumn -------------------------------------------
				
			/// <summary>
			/// PaymentModeDesc as string
			/// </summary>
			public string PaymentModeDesc { 
				get {
					try { 
                        // A separate string column; setting PaymentMode does not update it.
                        return (string)this[tableTransactionSeries.PaymentModeDescColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.PaymentModeDescColumn] = value;
				}
			}
			
		#endregion

			#region columnCustTypeColumn -------------------------------------------
				
			/// <summary>
			/// CustType as char
			/// </summary>
			public char CustType { 
				get {
					try { 
                        // Same space fallback as TranType: a value stored as a string, even one
                        // character long, reads as a space.
                        return (char)this[tableTransactionSeries.CustTypeColumn];
					} catch {
						return ' ';
					}
				}
				set {
                    this[tableTransactionSeries.CustTypeColumn] = value;
				}
			}
			
		#endregion

			#region columnCustTypeDescColumn -------------------------------------------
				
			/// <summary>
			/// CustTypeDesc as string
			/// </summary>
			public string CustTypeDesc { 
				get {
					try { 
                        // Read and written independently of CustType.
                        return (string)this[tableTransactionSeries.CustTypeDescColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.CustTypeDescColumn] = value;
				}
			}
			
		#endregion

			#region columnUserNameColumn -------------------------------------------
				
			/// <summary>
			/// UserName as string
			/// </summary>
			public string UserName { 
				get {
					try { 
                        // UserName and FKUserID are separate columns, so a row can show a user
                        // name while FKUserID reads 0 because the id is DBNull.
                        return (string)this[tableTransactionSeries.UserNameColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.UserNameColumn] = value;
				}
			}
			
		#endregion

			#region columnFKUserIDColumn -------------------------------------------
				
			/// <summary>
			/// FKUserID as long
			/// </summary>
			public long FKUserID { 
				get {
					try { 
                        return (long)this[tableTransactionSeries.FKUserIDColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableTransactionSeries.FKUserIDColumn] = value;
				}
			}
			
		#endregion

			#region columnResetNoForColumn -------------------------------------------
				
			/// <summary>
			/// ResetNoFor as long
			/// </summary>
			public long ResetNoFor { 
				get {
					try { 
                        // A DBNull or non-long value reads as 0, which callers see the same as a
                        // stored 0.
                        return (long)this[tableTransactionSeries.ResetNoForColumn];
					} catch {
						return 0;
					}
				}
				set {
                    this[tableTransactionSeries.ResetNoForColumn] = value;
				}
			}
			
		#endregion

			#region columnDATE_MODIFIEDColumn -------------------------------------------
				
			/// <summary>
			/// DATE_MODIFIED as DateTime
			/// </summary>
			public DateTime DATE_MODIFIED { 
				get {
					try { 
                        // A DBNull DATE_MODIFIED reads as the current local time, so each read can
                        // return a new value.
                        return (DateTime)this[tableTransactionSeries.DATE_MODIFIEDColumn];
					} catch {
						return DateTime.Now;
					}
				}
				set {
                    this[tableTransactionSeries.DATE_MODIFIEDColumn] = value;
				}
			}
			
		#endregion

			#region columnFromDateColumn -------------------------------------------
				
			/// <summary>
			/// FromDate as DateTime
			/// </summary>
			public DateTime FromDate { 
				get {
					try { 
                        // When both FromDate and ToDate are DBNull, the two getters call
                        // DateTime.Now separately. ToDate read after FromDate is then equal or a
                        // few ticks later, so a range check sees a near-empty span rather than a
                        // missing one.
                        return (DateTime)this[tableTransactionSeries.FromDateColumn];
					} catch {
						return DateTime.Now;
					}
				}
				set {
                    this[tableTransactionSeries.FromDateColumn] = value;
				}
			}
			
		#endregion

			#region columnToDateColumn -------------------------------------------
				
			/// <summary>
			/// ToDate as DateTime
			/// </summary>
			public DateTime ToDate { 
				get {
					try { 
                        return (DateTime)this[tableTransactionSeries.ToDateColumn];
					} catch {
						return DateTime.Now;
					}
				}
				set {
                    this[tableTransactionSeries.ToDateColumn] = value;
				}
			}
			
		#endregion

			#region columnAllowWalkInColumn -------------------------------------------
				
			/// <summary>
			/// AllowWalkIn as bool
			/// </summary>
			public bool AllowWalkIn { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AllowWalkInColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AllowWalkInColumn] = value;
				}
			}
			
		#endregion

			#region columnSellLooseUnitColumn -------------------------------------------
				
			/// <summary>
			/// SellLooseUnit as bool
			/// </summary>
			public bool SellLooseUnit { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.SellLooseUnitColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.SellLooseUnitColumn] = value;
				}
			}
			
		#endregion

			#region columnSingleUniqueIDColumn -------------------------------------------
				
			/// <summary>
			/// SingleUniqueID as bool
			/// </summary>
			public bool SingleUniqueID { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.SingleUniqueIDColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.SingleUniqueIDColumn] = value;
				}
			}
			
		#endregion

			#region columnAllowChallanColumn -------------------------------------------
				
			/// <summary>
			/// AllowChallan as bool
			/// </summary>
			public bool AllowChallan { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AllowChallanColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AllowChallanColumn] = value;
				}
			}
			
		#endregion

			#region columnAllowAdjColumn -------------------------------------------
				
			/// <summary>
			/// AllowAdj as bool
			/// </summary>
			public bool AllowAdj { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AllowAdjColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AllowAdjColumn] = value;
				}
			}
			
		#endregion

			#region columnAllowOrderColumn -------------------------------------------
				
			/// <summary>
			/// AllowOrder as bool
			/// </summary>
			public bool AllowOrder { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AllowOrderColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AllowOrderColumn] = value;
				}
			}
			
		#endregion

			#region columnAutoOpenPayColumn -------------------------------------------
				
			/// <summary>
			/// AutoOpenPay as bool
			/// </summary>
			public bool AutoOpenPay { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AutoOpenPayColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AutoOpenPayColumn] = value;
				}
			}
			
		#endregion

			#region columnCursorOnDetailColumn -------------------------------------------
				
			/// <summary>
			/// CursorOnDetail as bool
			/// </summary>
			public bool CursorOnDetail { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.CursorOnDetailColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.CursorOnDetailColumn] = value;
				}
			}
			
		#endregion

			#region columnAutoApplyPromoColumn -------------------------------------------
				
			/// <summary>
			/// AutoApplyPromo as bool
			/// </summary>
			public bool AutoApplyPromo { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AutoApplyPromoColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AutoApplyPromoColumn] = value;
				}
			}
			
		#endregion

			#region columnRoundOffColumn -------------------------------------------
				
			/// <summary>
			/// RoundOff as bool
			/// </summary>
			public bool RoundOff { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.RoundOffColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.RoundOffColumn] = value;
				}
			}
			
		#endregion

			#region columnMultiQtyEditorColumn -------------------------------------------
				
			/// <summary>
			/// MultiQtyEditor as bool
			/// </summary>
			public bool MultiQtyEditor { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.MultiQtyEditorColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.MultiQtyEditorColumn] = value;
				}
			}
			
		#endregion

			#region columnAllowZeroValueColumn -------------------------------------------
				
			/// <summary>
			/// AllowZeroValue as bool
			/// </summary>
			public bool AllowZeroValue { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AllowZeroValueColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AllowZeroValueColumn] = value;
				}
			}
			
		#endregion

			#region columnAutoOpenShippingColumn -------------------------------------------
				
			/// <summary>
			/// AutoOpenShipping as bool
			/// </summary>
			public bool AutoOpenShipping { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AutoOpenShippingColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AutoOpenShippingColumn] = value;
				}
			}
			
		#endregion

			#region columnCFTradeDiscColumn -------------------------------------------
				
			/// <summary>
			/// CFTradeDisc as bool
			/// </summary>
			public bool CFTradeDisc { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.CFTradeDiscColumn];
					} catch {
						// Reading a deleted row returns false here too, because
						// DeletedRowInaccessibleException is caught like any other failure.
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.CFTradeDiscColumn] = value;
				}
			}
			
		#endregion

			#region columnDefaultQtyColumn -------------------------------------------
				
			/// <summary>
			/// DefaultQty as bool
			/// </summary>
			public bool DefaultQty { 
				get {
					try { 
                        // DefaultQty is typed bool, so it reads false on DBNull and never yields a
                        // number.
                        return (bool)this[tableTransactionSeries.DefaultQtyColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.DefaultQtyColumn] = value;
				}
			}
			
		#endregion

			#region columnReferByMandatoryColumn -------------------------------------------
				
			/// <summary>
			/// ReferBYMandatory as bool
			/// </summary>
			public bool ReferBYMandatory { 
				get {
					try { 
                        // The property is spelled ReferBYMandatory while the column field is
                        // ReferByMandatoryColumn; code that binds by property name must use the
                        // property's spelling.
                        return (bool)this[tableTransactionSeries.ReferByMandatoryColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.ReferByMandatoryColumn] = value;
				}
			}
			
		#endregion

			#region columnAutoOpenBatchListColumn -------------------------------------------
				
			/// <summary>
			/// AutoOpenBatchList as bool
			/// </summary>
			public bool AutoOpenBatchList { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.AutoOpenBatchListColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AutoOpenBatchListColumn] = value;
				}
			}
			
		#endregion

			#region columnMasterSeriesColumn -------------------------------------------
				
			/// <summary>
			/// MasterSeries as string
			/// </summary>
			public string MasterSeries { 
				get {
					try { 
                        // Returns the empty string for DBNull, so an empty result does not show
                        // whether a master series was stored.
                        return (string)this[tableTransactionSeries.MasterSeriesColumn];
					} catch {
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.MasterSeriesColumn] = value;
				}
			}
			
		#endregion

			#region columnLockEntryNoColumn -------------------------------------------
				
			/// <summary>
			/// LockEntryNo as bool
			/// </summary>
			public bool LockEntryNo { 
				get {
					try { 
                        return (bool)this[tableTransactionSeries.LockEntryNoColumn];
					} catch {
						return false;
					}
				}
				set {
                    // Writing a flag to a deleted row throws DeletedRowInaccessibleException here,
                    // unlike the getter, which swallows it.
                    this[tableTransactionSeries.LockEntryNoColumn] = value;
				}
			}
			
		#endregion

			#region columnDocTypeColumn -------------------------------------------
				
			/// <summary>
			/// DocType as char
			/// </summary>
			public char DocType { 
				get {
					try { 
                        return (char)this[tableTransactionSeries.DocTypeColumn];
					} catch {
						// The only char property whose fallback is 'B' rather than a space, so a
						// DocType that is DBNull or not a boxed char reads as 'B'.
						return 'B';
					}
				}
				set {
                    this[tableTransactionSeries.DocTypeColumn] = value;
				}
			}
			
		#endregion

			#region columnDocumentTypeColumn -------------------------------------------
				
			/// <summary>
			/// DocumentType as string
			/// </summary>
			public string DocumentType { 
				get {
					try { 
                        return (string)this[tableTransactionSeries.DocumentTypeColumn];
					} catch {
						// String column beside DocType, read separately: it is empty on DBNull
						// even when DocType reads as 'B'.
						return "";
					}
				}
				set {
                    this[tableTransactionSeries.DocumentTypeColumn] = value;
				}
			}
			
		#endregion

			#region columnDateCarryForwardColumn -------------------------------------------
				
			/// <summary>
			/// DateCarryForward as bool
			/// </summary>
			public bool DateCarryForward { 
				get {
					try { 
                        // A bool flag; it holds no date and reads false on DBNull.
                        return (bool)this[tableTransactionSeries.DateCarryForwardColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.DateCarryForwardColumn] = value;
				}
			}
			
		#endregion

			#region columnAllowZeroRateColumn -------------------------------------------
				
			/// <summary>
			/// AllowZeroRate as bool
			/// </summary>
			public bool AllowZeroRate { 
				get {
					try { 
                        // AllowZeroRate and AllowZeroValue are separate columns with their own
                        // false fallbacks; setting one does not change the other.
                        return (bool)this[tableTransactionSeries.AllowZeroRateColumn];
					} catch {
						return false;
					}
				}
				set {
                    this[tableTransactionSeries.AllowZeroRateColumn] = value;
				}
			}
			
		#endregion
	
		}
	
	}
