/*
 * Maps one row of the F_CESSION table onto an object whose typed properties read and write entries
 * in the base class's Fields dictionary. The parameterless and free-field constructors build that
 * field set through CreateFields, and the copy constructor passes an existing instance to the base
 * instead. The loading constructors look up a single row by CE_No with GetByWhere and copy it in
 * through InitializeData. Property setters call UpdateField only when the new value differs from
 * the stored one.
 */
using Pro.Sage;
using Pro.Sage.Data;
using System;
using System.Collections.Generic;

namespace Multi_100.Classes.Sage
{
  public class F_CESSION : SageObjectFile
  {
    public F_CESSION()
    {
      // Every property getter and setter indexes Fields by these names, so the field set must be
      // built before any property is used.
      CreateFields();
    }

    public F_CESSION(IEnumerable<SageField> freeFields) : base(freeFields)
    {
      CreateFields();
    }

    /// <summary>
    /// CreateFields is not called here, so the field set is whatever base(sageObj) sets up from the
    /// source instance.
    /// </summary>
    public F_CESSION(F_CESSION sageObj) : base(sageObj) { }

    public F_CESSION(SageConnection sageConn, int CE_No)
      : this(sageConn, null, CE_No, null) { }

    public F_CESSION(SageConnection sageConn, SageTransaction sageTran, int CE_No)
      : this(sageConn, sageTran, CE_No, null) { }

    public F_CESSION(SageConnection sageConn, int CE_No, IEnumerable<SageField> freeFields)
      : this(sageConn, null, CE_No, freeFields) { }

    /// <summary>
    /// Chaining to this() builds the field set before any data is copied in. CE_No is passed as a
    /// query parameter, not pasted into the WHERE text.
    /// </summary>
    public F_CESSION(SageConnection sageConn, SageTransaction sageTran, int CE_No, IEnumerable<SageField> freeFields)
      : this()
    {
      List<SageParameter> Parameters = new List<SageParameter>();
      Parameters.Add(new SageParameter("@CE_No", SageDbType.Int, CE_No));

      List<F_CESSION> tableInstanceList = SageObjectFileCollection<F_CESSION>.GetByWhere(sageConn, sageTran, "WHERE CE_No=@CE_No", Parameters, freeFields);
      // Zero rows and more than one row are both treated as not found, and the exception carries
      // CE_No as the missing key.
      if (tableInstanceList.Count == 1)
      {
        // A null freeFields adds nothing. Otherwise the extra fields are added before
        // InitializeData copies the loaded row in.
        if (freeFields != null)
        {
          foreach (SageField freeField in freeFields)
          { AddFreeField(freeField); }
        }
        this.InitializeData(tableInstanceList[0]);
      }
      else
      { throw new Pro.Sage.SageObjectNotFoundException(this.GetTableName(), new object[] { CE_No }); }
    }

    #region Variables de base de champs
    public String IM_Code
    {
      get { return (String)this.Fields["IM_Code"].Value; }
      set
      {
        // With no change, for example the same value or null over null, UpdateField is skipped, so
        // setting a property twice records the change once.
        if ((String)this.Fields["IM_Code"].Value != value) { this.Fields["IM_Code"].Value = value; UpdateField("IM_Code"); }
      }
    }

    public DateTime? CE_Date
    {
      get { return (DateTime?)this.Fields["CE_Date"].Value; }
      set
      {
        if ((DateTime?)this.Fields["CE_Date"].Value != value) { this.Fields["CE_Date"].Value = value; UpdateField("CE_Date"); }
      }
    }

    public decimal? CE_Quantite
    {
      get { return (decimal?)this.Fields["CE_Quantite"].Value; }
      set
      {
        if ((decimal?)this.Fields["CE_Quantite"].Value != value) { this.Fields["CE_Quantite"].Value = value; UpdateField("CE_Quantite"); }
      }
    }

    public decimal? CE_ValCess
    {
      get { return (decimal?)this.Fields["CE_ValCess"].Value; }
      set
      {
        if ((decimal?)this.Fields["CE_ValCess"].Value != value) { this.Fields["CE_ValCess"].Value = value; UpdateField("CE_ValCess"); }
      }
    }

    public decimal? CE_Taux
    {
      get { return (decimal?)this.Fields["CE_Taux"].Value; }
      set
      {
        if ((decimal?)this.Fields["CE_Taux"].Value != value) { this.Fields["CE_Taux"].Value = value; UpdateField("CE_Taux"); }
      }
    }

    public decimal? CE_TVA
    {
      get { return (decimal?)this.Fields["CE_TVA"].Value; }
      set
      {
        if ((decimal?)this.Fields["CE_TVA"].Value != value) { this.Fields["CE_TVA"].Value = value; UpdateField("CE_TVA"); }
      }
    }

    public int? CE_No
    {
      get { return (int?)this.Fields["CE_No"].Value; }
      set
      {
        if ((int?)this.Fields["CE_No"].Value != value) { this.Fields["CE_No"].Value = value; UpdateField("CE_No"); }
      }
    }

    public short? CE_Cloture
    {
      get { return (short?)this.Fields["CE_Cloture"].Value; }
      set
      {
        if ((short?)this.Fields["CE_Cloture"].Value != value) { this.Fields["CE_Cloture"].Value = value; UpdateField("CE_Cloture"); }
      }
    }

    #endregion

    private void CreateFields()
    {
      // IM_Code starts as an empty string and every other field starts as null.
      Fields.Add("IM_Code", new SageField("IM_Code", SageDbType.Char, string.Empty));
      Fields.Add("CE_Date", new SageField("CE_Date", SageDbType.SmallDateTime, null));
      Fields.Add("CE_Quantite", new SageField("CE_Quantite", SageDbType.Numeric, null));
      Fields.Add("CE_ValCess", new SageField("CE_ValCess", SageDbType.Numeric, null));
      Fields.Add("CE_Taux", new SageField("CE_Taux", SageDbType.Numeric, null));
      Fields.Add("CE_TVA", new SageField("CE_TVA", SageDbType.Numeric, null));
      Fields.Add("CE_No", new SageField("CE_No", SageDbType.Int, null));
      Fields.Add("CE_Cloture", new SageField("CE_Cloture", SageDbType.SmallInt, null));
      // CE_No is the only key column, and it matches the column the loading constructor queries
      // by.
      this.Key.Add("CE_No");
    }

    public override object Clone()
    {
      // Cloning goes through the copy constructor, so CreateFields is not called again.
      return new F_CESSION(this);
    }

    public override string GetTableName()
    {
      return "F_CESSION";
    }
  }
}
