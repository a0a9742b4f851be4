/*
 * Maps rows of the dbo.Buoyancy table for LINQ to SQL. Each row holds a database-generated key, a
 * nullable certificate flag and a nullable value, plus the set of boats whose Buoyancy_ID matches
 * this row. Each column setter does nothing when the new value equals the current one; otherwise
 * it raises PropertyChanging, writes the field, then raises PropertyChanged. The boat set calls
 * attach_Boats or detach_Boats whenever a boat is added or removed, and these set or clear the
 * boat's back-reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace GARSANOR
{
	[Table(Name="dbo.Buoyancy")]
	public class Buoyancy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// nothing is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Buoyancy_ID;
		
		private System.Nullable<bool> _Certificate;
		
		private System.Nullable<int> _Value;
		
		private EntitySet<Boat> _Boats;
		
		public Buoyancy()
		{
			// Wires the add and remove callbacks; without them a boat added to Boats would keep
			// whatever Buoyancy reference it had before.
			this._Boats = new EntitySet<Boat>(new Action<Boat>(this.attach_Boats), new Action<Boat>(this.detach_Boats));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buoyancy_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Buoyancy_ID
		{
			get
			{
				return this._Buoyancy_ID;
			}
			set
			{
				if ((this._Buoyancy_ID != value))
				{
					this.SendPropertyChanging();
					this._Buoyancy_ID = value;
					this.SendPropertyChanged("Buoyancy_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Certificate", DbType="Bit")]
		public System.Nullable<bool> Certificate
		{
			get
			{
				return this._Certificate;
			}
			set
			{
				if ((this._Certificate != value))
				{
					this.SendPropertyChanging();
					this._Certificate = value;
					this.SendPropertyChanged("Certificate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Int")]
		public System.Nullable<int> Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Buoyancy_Boat", Storage="_Boats", ThisKey="Buoyancy_ID", OtherKey="Buoyancy_ID")]
		public EntitySet<Boat> Boats
		{
			get
			{
				return this._Boats;
			}
			set
			{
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
			// Raising PropertyChanging marks this row as modified even though none of its own
			// columns change.
			this.SendPropertyChanging();
			entity.Buoyancy = this;
		}
		
		private void detach_Boats(Boat entity)
		{
			this.SendPropertyChanging();
			entity.Buoyancy = null;
		}
	}
}
