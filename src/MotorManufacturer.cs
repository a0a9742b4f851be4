/*
 * Maps the dbo.MotorManufacturer lookup table for LINQ to SQL: a database-generated key, a
 * description of up to 50 characters, and the boats that refer to it. Setters raise
 * PropertyChanging, then write the field, then raise PropertyChanged, and skip all three steps
 * when the value is unchanged. The Boats set is joined on MotorManufacturer_ID, and its callbacks
 * set or clear each boat's MotorManufacturer reference as boats are added or removed.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
namespace GARSANOR
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MotorManufacturer")]
	public class MotorManufacturer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MotorManufacturer_ID;
		
		private string _Description;
		
		private EntitySet<Boat> _Boats;
		public MotorManufacturer()
		{
			// Without these callbacks, adding a boat to the set would leave that boat's
			// MotorManufacturer reference unchanged.
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity value produced by the insert back into this
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotorManufacturer_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MotorManufacturer_ID
		{
			get
			{
				return this._MotorManufacturer_ID;
			}
			set
			{
				if ((this._MotorManufacturer_ID != value))
				{
					this.SendPropertyChanging();
					this._MotorManufacturer_ID = value;
					this.SendPropertyChanged("MotorManufacturer_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// Text comparison here is by value, so assigning an equal string raises no events.
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MotorManufacturer_Boat", Storage="_Boats", ThisKey="MotorManufacturer_ID", OtherKey="MotorManufacturer_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				// The set object itself is kept and only its contents are replaced, which keeps
				// the callbacks attached.
				this._Boats.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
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
		
		private void attach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			// The change notice comes first, then the boat is linked back to this manufacturer.
			entity.MotorManufacturer = this;
		}

		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.MotorManufacturer = null;
		}
	}
}
