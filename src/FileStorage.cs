/*
 * Maps rows of the dbo.FileStorage table to objects for LINQ to SQL and reports column changes
 * through the INotifyPropertyChanging and INotifyPropertyChanged events. Each column setter does
 * nothing when the new value equals the stored one. Otherwise it raises PropertyChanging, writes
 * the field, then raises PropertyChanged with the property name. The CertificateOfCompetences set
 * holds child rows joined on File_ID, and its attach and detach callbacks keep each child's
 * FileStorage reference in step with membership in the set.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
namespace GARSANOR
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FileStorage")]
	public class FileStorage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance serves every PropertyChanging event because no property name is
		/// passed, so listeners learn only that something on this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _File_ID;
		
		private System.Nullable<int> _COC_ID;
		
		private string _File_Name;
		
		private string _Original_Location;
		
		private string _New_Location;
		
		private string _Alternative_Display_Name;
		
		private System.Nullable<System.DateTime> _Date_Added;
		
		private System.Nullable<System.DateTime> _Date_Modified;
		
		private EntitySet<CertificateOfCompetence> _CertificateOfCompetences;
		public FileStorage()
		{
			// The two callbacks run when an entity is added to or removed from the set, so callers
			// never need to set the child's back reference themselves.
			this._CertificateOfCompetences = new EntitySet<CertificateOfCompetence>(new Action<CertificateOfCompetence>(this.attach_CertificateOfCompetences), new Action<CertificateOfCompetence>(this.detach_CertificateOfCompetences));
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert reads the new value back
		/// into _File_ID after an insert; on a new object it holds the int default of zero unless
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int File_ID
		{
			get
			{
				return this._File_ID;
			}
			set
			{
				if ((this._File_ID != value))
				{
					// PropertyChanging fires before the field is written, so a listener that
					// captures the object's state at this point still sees the old value.
					this.SendPropertyChanging();
					this._File_ID = value;
					this.SendPropertyChanged("File_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COC_ID", DbType="Int")]
		public System.Nullable<int> COC_ID
		{
			get
			{
				return this._COC_ID;
			}
			set
			{
				// This is a lifted comparison on int?: null against null counts as equal and
				// raises no events, while null against 5 counts as a change and raises both.
				if ((this._COC_ID != value))
				{
					this.SendPropertyChanging();
					this._COC_ID = value;
					this.SendPropertyChanged("COC_ID");
				}
			}
		}
		
		/// <summary>
		/// The mapped column holds at most 50 characters, the same limit as the other text columns
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_File_Name", DbType="NVarChar(50)")]
		public string File_Name
		{
			get
			{
				return this._File_Name;
			}
			set
			{
				if ((this._File_Name != value))
				{
					this.SendPropertyChanging();
					this._File_Name = value;
					this.SendPropertyChanged("File_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Original_Location", DbType="NVarChar(50)")]
		public string Original_Location
		{
			get
			{
				return this._Original_Location;
			}
			set
			{
				if ((this._Original_Location != value))
				{
					this.SendPropertyChanging();
					this._Original_Location = value;
					this.SendPropertyChanged("Original_Location");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_New_Location", DbType="NVarChar(50)")]
		public string New_Location
		{
			get
			{
				return this._New_Location;
			}
			set
			{
				if ((this._New_Location != value))
				{
					this.SendPropertyChanging();
					this._New_Location = value;
					this.SendPropertyChanged("New_Location");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alternative_Display_Name", DbType="NVarChar(50)")]
		public string Alternative_Display_Name
		{
			get
			{
				return this._Alternative_Display_Name;
			}
			set
			{
				if ((this._Alternative_Display_Name != value))
				{
					this.SendPropertyChanging();
					this._Alternative_Display_Name = value;
					this.SendPropertyChanged("Alternative_Display_Name");
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime stores values only to the minute, so seconds set here do not survive a
		/// save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Added", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Date_Added
		{
			get
			{
				return this._Date_Added;
			}
			set
			{
				if ((this._Date_Added != value))
				{
					this.SendPropertyChanging();
					this._Date_Added = value;
					this.SendPropertyChanged("Date_Added");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Modified", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Date_Modified
		{
			get
			{
				return this._Date_Modified;
			}
			set
			{
				if ((this._Date_Modified != value))
				{
					this.SendPropertyChanging();
					this._Date_Modified = value;
					this.SendPropertyChanged("Date_Modified");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FileStorage_CertificateOfCompetence", Storage="_CertificateOfCompetences", ThisKey="File_ID", OtherKey="File_ID")]
		public EntitySet<CertificateOfCompetence> CertificateOfCompetences
		{
			get
			{
				return this._CertificateOfCompetences;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks still run for each entity added or removed.
				this._CertificateOfCompetences.Assign(value);
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
		{
			// The null check skips raising the event when nobody has subscribed.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			// The changing notice marks this parent as touched before the child's FileStorage
			// reference is pointed at it.
			this.SendPropertyChanging();
			entity.FileStorage = this;
		}
		
		private void detach_CertificateOfCompetences(CertificateOfCompetence entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference to null on removal is the mirror of attach, leaving
			// the child with no parent file.
			entity.FileStorage = null;
		}
	}
}
