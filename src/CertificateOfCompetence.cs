/*
 * Maps a dbo.CertificateOfCompetence row. The row holds a generated key, five nullable foreign
 * keys to a category type, employee, examiner, file and owner, reference strings, two endorsement
 * flags and three application dates. Each foreign key can be set two ways. The raw ID property
 * refuses a new value once the related object is loaded or assigned. The object property keeps the
 * ID in step and moves this certificate between the related objects' CertificateOfCompetences
 * sets. Every property raises PropertyChanging before a real change and PropertyChanged after it,
 * feeding LINQ to SQL's change tracking.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace GARSANOR
{
	[Table(Name="dbo.CertificateOfCompetence")]
	public class CertificateOfCompetence : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PropertyChanging carries no property name here, so one empty-named args object fits
		/// every setter and every instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _COC_ID;
		
		/// <summary>
		/// Raw foreign-key values; null means no related row. Each is also overwritten directly by
		/// its association setter, without passing through the ID setter's guard.
		/// </summary>
		private System.Nullable<int> _Examinor_ID;
		
		private System.Nullable<int> _Category_Type_ID;
		
		private System.Nullable<int> _Owner_ID;
		
		private System.Nullable<int> _Employee_ID;
		
		private System.Nullable<int> _File_ID;
		
		private string _Garsanor_Reference;
		
		private string _Samsa_Reference;
		
		private string _Samsa_Certification_Number;
		
		private System.Nullable<bool> _Endorsement_Dive;
		
		private System.Nullable<bool> _Endorsement_Surf;
		
		private System.Nullable<System.DateTime> _Application_Received;
		
		private System.Nullable<System.DateTime> _Application_Sent_To_Samsa;
		
		private System.Nullable<System.DateTime> _Samsa_Certificate_Issued;
		
		/// <summary>
		/// Holders for the related objects. HasLoadedOrAssignedValue stays false until one is
		/// loaded or assigned, and that is what keeps the ID setters writable.
		/// </summary>
		private EntityRef<CategoryType> _CategoryType;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Examinor> _Examinor;
		
		private EntityRef<FileStorage> _FileStorage;
		
		private EntityRef<Owner> _Owner;
		
		public CertificateOfCompetence()
		{
			// default leaves each reference empty and unloaded, so the ID properties accept values
			// until a related object is touched.
			this._CategoryType = default(EntityRef<CategoryType>);
			this._Employee = default(EntityRef<Employee>);
			this._Examinor = default(EntityRef<Examinor>);
			this._FileStorage = default(EntityRef<FileStorage>);
			this._Owner = default(EntityRef<Owner>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COC_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int COC_ID
		{
			get
			{
				return this._COC_ID;
			}
			set
			{
				if ((this._COC_ID != value))
				{
					this.SendPropertyChanging();
					this._COC_ID = value;
					this.SendPropertyChanged("COC_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Examinor_ID", DbType="Int")]
		public System.Nullable<int> Examinor_ID
		{
			get
			{
				return this._Examinor_ID;
			}
			set
			{
				// The comparison comes first, so re-setting the current ID never throws, even with
				// the examiner loaded. A different ID with a loaded or assigned examiner, e.g.
				// changing 3 to 7 after reading Examinor, throws
				// ForeignKeyReferenceAlreadyHasValueException, so the ID and the object cannot
				// disagree.
				if ((this._Examinor_ID != value))
				{
					if (this._Examinor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Examinor_ID = value;
					this.SendPropertyChanged("Examinor_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category_Type_ID", DbType="Int")]
		public System.Nullable<int> Category_Type_ID
		{
			get
			{
				return this._Category_Type_ID;
			}
			set
			{
				// Same guard as Examinor_ID, here against the CategoryType reference.
				if ((this._Category_Type_ID != value))
				{
					if (this._CategoryType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Category_Type_ID = value;
					this.SendPropertyChanged("Category_Type_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Owner_ID", DbType="Int")]
		public System.Nullable<int> Owner_ID
		{
			get
			{
				return this._Owner_ID;
			}
			set
			{
				if ((this._Owner_ID != value))
				{
					if (this._Owner.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Owner_ID = value;
					this.SendPropertyChanged("Owner_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_ID", DbType="Int")]
		public System.Nullable<int> Employee_ID
		{
			get
			{
				return this._Employee_ID;
			}
			set
			{
				if ((this._Employee_ID != value))
				{
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Employee_ID = value;
					this.SendPropertyChanged("Employee_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File_ID", DbType="Int")]
		public System.Nullable<int> File_ID
		{
			get
			{
				return this._File_ID;
			}
			set
			{
				if ((this._File_ID != value))
				{
					if (this._FileStorage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._File_ID = value;
					this.SendPropertyChanged("File_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Garsanor_Reference", DbType="NVarChar(50)")]
		public string Garsanor_Reference
		{
			get
			{
				return this._Garsanor_Reference;
			}
			set
			{
				// String != compares contents, so assigning equal text raises no events; the
				// column is limited to 50 characters.
				if ((this._Garsanor_Reference != value))
				{
					this.SendPropertyChanging();
					this._Garsanor_Reference = value;
					this.SendPropertyChanged("Garsanor_Reference");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Samsa_Reference", DbType="NVarChar(50)")]
		public string Samsa_Reference
		{
			get
			{
				return this._Samsa_Reference;
			}
			set
			{
				if ((this._Samsa_Reference != value))
				{
					this.SendPropertyChanging();
					this._Samsa_Reference = value;
					this.SendPropertyChanged("Samsa_Reference");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Samsa_Certification_Number", DbType="NVarChar(50)")]
		public string Samsa_Certification_Number
		{
			get
			{
				return this._Samsa_Certification_Number;
			}
			set
			{
				if ((this._Samsa_Certification_Number != value))
				{
					this.SendPropertyChanging();
					this._Samsa_Certification_Number = value;
					this.SendPropertyChanged("Samsa_Certification_Number");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endorsement_Dive", DbType="Bit")]
		public System.Nullable<bool> Endorsement_Dive
		{
			get
			{
				return this._Endorsement_Dive;
			}
			set
			{
				// Nullable comparison: null to false counts as a change, null to null does not.
				if ((this._Endorsement_Dive != value))
				{
					this.SendPropertyChanging();
					this._Endorsement_Dive = value;
					this.SendPropertyChanged("Endorsement_Dive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endorsement_Surf", DbType="Bit")]
		public System.Nullable<bool> Endorsement_Surf
		{
			get
			{
				return this._Endorsement_Surf;
			}
			set
			{
				if ((this._Endorsement_Surf != value))
				{
					this.SendPropertyChanging();
					this._Endorsement_Surf = value;
					this.SendPropertyChanged("Endorsement_Surf");
				}
			}
		}
		
		/// <summary>
		/// SQL Server's SmallDateTime keeps only whole minutes and covers a narrower range than
		/// DateTime, so seconds in the value do not survive a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Application_Received", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Application_Received
		{
			get
			{
				return this._Application_Received;
			}
			set
			{
				if ((this._Application_Received != value))
				{
					this.SendPropertyChanging();
					this._Application_Received = value;
					this.SendPropertyChanged("Application_Received");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Application_Sent_To_Samsa", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Application_Sent_To_Samsa
		{
			get
			{
				return this._Application_Sent_To_Samsa;
			}
			set
			{
				if ((this._Application_Sent_To_Samsa != value))
				{
					this.SendPropertyChanging();
					this._Application_Sent_To_Samsa = value;
					this.SendPropertyChanged("Application_Sent_To_Samsa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Samsa_Certificate_Issued", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Samsa_Certificate_Issued
		{
			get
			{
				return this._Samsa_Certificate_Issued;
			}
			set
			{
				if ((this._Samsa_Certificate_Issued != value))
				{
					this.SendPropertyChanging();
					this._Samsa_Certificate_Issued = value;
					this.SendPropertyChanged("Samsa_Certificate_Issued");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoryType_CertificateOfCompetence", Storage="_CategoryType", ThisKey="Category_Type_ID", OtherKey="Category_Type_ID", IsForeignKey=true)]
		public CategoryType CategoryType
		{
			get
			{
				return this._CategoryType.Entity;
			}
			set
			{
				// The update runs when the object differs or when the reference was never loaded
				// or assigned. For example, a fresh certificate with Category_Type_ID 4 that is
				// given CategoryType = null still runs it: the ID is cleared to null and the
				// reference is marked as assigned.
				CategoryType previousValue = this._CategoryType.Entity;
				if (((previousValue != value) 
							|| (this._CategoryType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the stored reference before Remove matters. Remove runs
						// CategoryType.detach_CertificateOfCompetences, which sets this property
						// to null again, and the re-entered setter must find null already stored
						// so that it stops instead of recursing.
						this._CategoryType.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					// Storing the new object before Add lets the attach callback's reassignment of
					// this property see the same object and return at once.
					this._CategoryType.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						// The field is written directly, bypassing the guarded ID setter; for a
						// category that was never inserted and whose key was never set, this
						// copies 0.
						this._Category_Type_ID = value.Category_Type_ID;
					}
					else
					{
						// Removing the link also clears the foreign key, so the ID and the
						// reference agree.
						this._Category_Type_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CategoryType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_CertificateOfCompetence", Storage="_Employee", ThisKey="Employee_ID", OtherKey="Employee_ID", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				// Same protocol as CategoryType: the previous employee's set loses this
				// certificate, the new one's gains it, and Employee_ID mirrors value.Employee_ID.
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._Employee_ID = value.Employee_ID;
					}
					else
					{
						this._Employee_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Examinor_CertificateOfCompetence", Storage="_Examinor", ThisKey="Examinor_ID", OtherKey="Examinor_ID", IsForeignKey=true)]
		public Examinor Examinor
		{
			get
			{
				return this._Examinor.Entity;
			}
			set
			{
				// Same protocol, with Examinor_ID copied from the new examiner or cleared to null.
				Examinor previousValue = this._Examinor.Entity;
				if (((previousValue != value) 
							|| (this._Examinor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Examinor.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._Examinor.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._Examinor_ID = value.Examinor_ID;
					}
					else
					{
						this._Examinor_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Examinor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FileStorage_CertificateOfCompetence", Storage="_FileStorage", ThisKey="File_ID", OtherKey="File_ID", IsForeignKey=true)]
		public FileStorage FileStorage
		{
			get
			{
				return this._FileStorage.Entity;
			}
			set
			{
				// Same protocol, with File_ID copied from value.File_ID or cleared to null.
				FileStorage previousValue = this._FileStorage.Entity;
				if (((previousValue != value) 
							|| (this._FileStorage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FileStorage.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._FileStorage.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._File_ID = value.File_ID;
					}
					else
					{
						this._File_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("FileStorage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Owner_CertificateOfCompetence", Storage="_Owner", ThisKey="Owner_ID", OtherKey="Owner_ID", IsForeignKey=true)]
		public Owner Owner
		{
			get
			{
				return this._Owner.Entity;
			}
			set
			{
				// Same protocol, with Owner_ID copied from the new owner or cleared to null.
				Owner previousValue = this._Owner.Entity;
				if (((previousValue != value) 
							|| (this._Owner.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Owner.Entity = null;
						previousValue.CertificateOfCompetences.Remove(this);
					}
					this._Owner.Entity = value;
					if ((value != null))
					{
						value.CertificateOfCompetences.Add(this);
						this._Owner_ID = value.Owner_ID;
					}
					else
					{
						this._Owner_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Owner");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes, so that subscribers such as the DataContext's tracker
		/// can capture the original state; skipped when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property's name; association setters pass the object
		/// property's name, not the ID's, even though both fields change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
