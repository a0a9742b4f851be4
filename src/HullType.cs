/*
 * Maps the dbo.HullType lookup table, an identity key plus a description, for LINQ to SQL, with
 * change events raised by each setter only when a value actually differs. Its Boats set lists
 * boats joined on Hull_Type_ID and keeps each boat's HullType reference matched to set membership
 * through the attach and detach callbacks.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
namespace GARSANOR
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HullType")]
	public class HullType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Hull_Type_ID;
		
		private string _Description;
		
		private EntitySet<Boat> _Boats;
		public HullType()
		{
			// The callbacks are wired here, so every later add or remove on Boats updates the
			// boat's HullType side.
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
		}
		
		/// <summary>
		/// The key is generated by the database and copied back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hull_Type_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Hull_Type_ID
		{
			get
			{
				return this._Hull_Type_ID;
			}
			set
			{
				if ((this._Hull_Type_ID != value))
				{
					this.SendPropertyChanging();
					this._Hull_Type_ID = value;
					this.SendPropertyChanged("Hull_Type_ID");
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
				if ((this._Description != value))
				{
					// PropertyChanging is raised before the write, so a listener capturing state
					// at this point sees the old description.
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HullType_Boat", Storage="_Boats", ThisKey="Hull_Type_ID", OtherKey="Hull_Type_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
				// Assign refills the existing set, so the callbacks run for each boat that enters
				// or leaves.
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
			// The parent is announced as changing before the boat is pointed at it.
			entity.HullType = this;
		}

		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			// On removal the boat's HullType is cleared to null.
			entity.HullType = null;
		}
	}
}
