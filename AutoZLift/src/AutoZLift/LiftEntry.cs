/*
 * Builds two property-grid tables, general and advanced, over settings objects and keeps tables
 * and settings in step. A TableHolder is first given its settings objects and main form through
 * its setter methods. CreateTables then fills each table from the settings and subscribes
 * TableHolder's own GetValue/SetValue handlers ahead of the main form's. Grid edits flow back into
 * the settings through the SetValue handlers, while SetPartHeight and SetFocalHeight push values
 * into both settings and table. In Inches mode the settings hold inches and the tables hold those
 * values times 25.4; PropertyHolder just pairs one general and one advanced settings object.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace AutoZLift
{
    public class LiftEntry
    {
        public LiftEntry()
        {
            
        }
    }

    #region TableHolder class

    /// <summary>
    /// Must be wired before CreateTables: SetGeneralProperty, SetAdvanceProperty and SetMainForm
    /// supply the objects that table creation reads and subscribes to. Until CreateTables succeeds,
    /// both table getters return null and SetPartHeight and SetFocalHeight return false.
    /// </summary>
    class TableHolder
    {
        /// <summary>
        /// Chooses the conversion in every method: in Inches mode a table value is the setting
        /// times 25.4, in any other mode the two are equal. Stays Inches when the parameterless
        /// constructor is used.
        /// </summary>
        private UnitOfLength _unitOfLength = UnitOfLength.Inches;
        /// <summary>
        /// Null until CreateTables builds it; each successful call replaces it with a new table.
        /// </summary>
        private PropertyTable _generalPropertyTable;
        private PropertyTable _advancePropertyTable;
        /// <summary>
        /// SetPartHeight, SetFocalHeight and the general SetValue handler write into this object;
        /// while it is null each of them returns early.
        /// </summary>
        private GeneralSettingProperties _generalSetting;
        /// <summary>
        /// Read by the advanced table creation and written by the advanced SetValue handler; while
        /// it is null both do nothing.
        /// </summary>
        private AdvanceSettingProperties _advanceSetting;
        /// <summary>
        /// Its GetValue and SetValue handlers are subscribed to both tables, so it has to be set
        /// before CreateTables.
        /// </summary>
        private MainForm _mainForm;

        public TableHolder()
        { }

        public TableHolder(UnitOfLength unitOfLength)
        {
            _unitOfLength = unitOfLength;
        }


        /// <summary>
        /// Takes the height in table units. Example in Inches mode: 50.8 is stored in the setting
        /// as 50.8 / 25.4 = 2.0, while the table row keeps 50.8. Returns false without changing
        /// anything when the general settings or the general table are not yet set, so it only
        /// takes effect after CreateTables.
        /// </summary>
        public bool SetPartHeight(float partHeight)
        {
            if (_generalSetting == null)
            { return false; }

            if (_generalPropertyTable == null)
            { return false; }

            if (_unitOfLength == UnitOfLength.Inches)
                _generalSetting.PartHeight = partHeight / (float)25.4;
            else
                _generalSetting.PartHeight = partHeight;

            _generalPropertyTable["Part Height"] = partHeight;
            return true;
        }

        /// <summary>
        /// Same conversion and preconditions as SetPartHeight, applied to the focal height setting
        /// and the Focal Height row; 254 in Inches mode stores 10.0.
        /// </summary>
        public bool SetFocalHeight(float focalHeight)
        {
            if (_generalSetting == null)
                return false;

            if (_generalPropertyTable == null)
                return false;

            if (_unitOfLength == UnitOfLength.Inches)
                _generalSetting.FocalHeight = focalHeight / (float)25.4;
            else
                _generalSetting.FocalHeight = focalHeight;

            _generalPropertyTable["Focal Height"] = focalHeight;
            return true;
        }

        public void SetGeneralProperty(GeneralSettingProperties generalSetting)
        {
            _generalSetting = generalSetting;
        }

        public void SetAdvanceProperty(AdvanceSettingProperties advanceSetting)
        {
            _advanceSetting = advanceSetting;
        }

        /// <summary>
        /// The argument is cast to MainForm, so any other type throws InvalidCastException. A null
        /// passes this cast, but table creation then throws when it subscribes the main form's
        /// handlers.
        /// </summary>
        public void SetMainForm(Object main)
        {
            _mainForm = (MainForm)main;
        }
        public PropertyTable GetGeneralTable()
        {
            return _generalPropertyTable;
        }

        public PropertyTable GetAdvanceTable()
        {
            return _advancePropertyTable;
        }

        /// <summary>
        /// Builds the general table first and then the advanced one. Missing general settings
        /// return false before the advanced table is attempted. A failure on the advanced side
        /// leaves the newly built general table in place.
        /// </summary>
        public bool CreateTables()
        {
            if (!CreateGeneralPropertyTable())
                return false;

            if (!CreateAdvancePropertyTable())
                return false;
            return true;
        }

        /// <summary>
        /// Converts each stored length to table units as a decimal, e.g. a 2-inch focal height
        /// becomes 50.8 in Inches mode. It then creates a fresh table, declares the three rows with
        /// those values, and also assigns them as current values.
        /// </summary>
        private bool CreateGeneralPropertyTable()
        {
            if (_generalSetting == null)
                return false;

            decimal focalHeight = (decimal)_generalSetting.FocalHeight;
            decimal partHeight = (decimal)_generalSetting.PartHeight;
            decimal moveInterval = (decimal)_generalSetting.MoveInterval;

            if (_unitOfLength == UnitOfLength.Inches)
            {
                focalHeight = (decimal)(_generalSetting.FocalHeight * 25.4f);
                partHeight = (decimal)(_generalSetting.PartHeight * 25.4f);
                moveInterval = (decimal)(_generalSetting.MoveInterval * 25.4f);
            }

            _generalPropertyTable = new PropertyTable();
            // TableHolder's handlers are added before the main form's, and a multicast event calls
            // handlers in subscription order. So on SetValue the settings object already holds the
            // new value when the main form's handler runs.
            _generalPropertyTable.GetValue += new PropertySpecEventHandler(GeneralPropertyTable_GetValue);
            _generalPropertyTable.SetValue += new PropertySpecEventHandler(GeneralPropertyTable_SetValue);

            _generalPropertyTable.GetValue += new PropertySpecEventHandler(_mainForm.GeneralPropertyTable_GetValue);
            _generalPropertyTable.SetValue += new PropertySpecEventHandler(_mainForm.GeneralPropertyTable_SetValue);

            _generalPropertyTable.Properties.Add(
                               new PropertySpec("Focal Height",
                                                typeof(float),
                                                "Height",
                                                 "Focal height.",
                                                 focalHeight
                                                ));

            _generalPropertyTable.Properties.Add(
                               new PropertySpec("Move Interval",
                                                typeof(float),
                                                "Interval",
                                                "How much the motor moves while clicking on up/down button.",
                                                moveInterval
                                                ));
            PropertySpec partHeightPS = new PropertySpec("Part Height",
                                                           typeof(float),
                                                           "Height",
                                                           "Part height, 0 from the focal height.",
                                                           partHeight
                                                           );

            _generalPropertyTable.Properties.Add(partHeightPS);

            // Stores the converted values as the rows' current values, so the grid starts from
            // what the settings hold.
            _generalPropertyTable["Part Height"] = partHeight;
            _generalPropertyTable["Focal Height"] = focalHeight;
            _generalPropertyTable["Move Interval"] = moveInterval;

            return true;
        }
        /// <summary>
        /// Returns false when the advanced settings are unset. Only the two range values are
        /// unit-converted; Revolution, Lead Screw Type, Host IP Address and Motor Location are
        /// passed through as stored.
        /// </summary>
        private bool CreateAdvancePropertyTable()
        {
            if (_advanceSetting == null)
                return false;

            decimal maxRange = (decimal)_advanceSetting.MaxRange;
            decimal minRange = (decimal)_advanceSetting.MinRange;

            if (_unitOfLength == UnitOfLength.Inches)
            {
                maxRange = (decimal)(_advanceSetting.MaxRange * 25.4f);
                minRange = (decimal)(_advanceSetting.MinRange * 25.4f);
            }

            _advancePropertyTable = new PropertyTable();
            _advancePropertyTable.GetValue += new PropertySpecEventHandler(AdvancePropertyTable_GetValue);
            _advancePropertyTable.SetValue += new PropertySpecEventHandler(AdvancePropertyTable_SetValue);

            _advancePropertyTable.GetValue += new PropertySpecEventHandler(_mainForm.AdvancePropertyTable_GetValue);
            _advancePropertyTable.SetValue += new PropertySpecEventHandler(_mainForm.AdvancePropertyTable_SetValue);

            _advancePropertyTable.Properties.Add(
                               new PropertySpec("Revolution",
                                                typeof(int),
                                                "Mechanic",
                                                 "Revolution",
                                                 _advanceSetting.Revolution
                                                ));

            _advancePropertyTable.Properties.Add(
                               new PropertySpec("Lead Screw Type",
                                                typeof(AdvanceSettingProperties.ELEAD_SCREW_TYPE),
                                                "Mechanic",
                                                 "2mm or 1/4Inch",
                                                 _advanceSetting.LeadScrewType
                                                ));

            _advancePropertyTable.Properties.Add(
                               new PropertySpec("Max Range",
                                                typeof(float),
                                                "Range",
                                                "Maximum range of a motor.",
                                                maxRange
                                                ));


            _advancePropertyTable.Properties.Add(
                               new PropertySpec("Min Range",
                                                typeof(float),
                                                "Range",
                                                "Home position.",
                                                minRange
                                                ));
            _advancePropertyTable.Properties.Add(
                              new PropertySpec("Host IP Address",
                                               typeof(string),
                                               "Network",
                                               "IP addresss to access the motor controller.",
                                               _advanceSetting.HostAddress
                                               ));

            _advancePropertyTable.Properties.Add(
                              new PropertySpec("Motor Location",
                                               typeof(AdvanceSettingProperties.EMOTOR_LOCATION),
                                               "Mechanic",
                                               "Where the position of motor start from. The top or bottom",
                                               _advanceSetting.MotorLocation
                                               ));


            _advancePropertyTable["Revolution"] = _advanceSetting.Revolution;
            _advancePropertyTable["Lead Screw Type"] = _advanceSetting.LeadScrewType;
            _advancePropertyTable["Max Range"] = maxRange;
            _advancePropertyTable["Min Range"] = minRange;
            _advancePropertyTable["Host IP Address"] = _advanceSetting.HostAddress;
            _advancePropertyTable["Motor Location"] = _advanceSetting.MotorLocation;

            return true;
        }

        /// <summary>
        /// Only inspects the property name, and no case changes e.Value. Every general row is
        /// therefore returned as the table supplies it, and nothing happens at all while the
        /// general settings are unset.
        /// </summary>
        private void GeneralPropertyTable_GetValue(object sender, PropertySpecEventArgs e)
        {
            if (_generalSetting == null)
                return;

            String lookup = e.Property.Name;

            switch (lookup)
            {
                case "Part Height":
                    {

                        break;
                    }
            }
        }

        /// <summary>
        /// Writes a grid edit back into the general settings. Each length goes through
        /// Convert.ToDecimal, so a boxed decimal, float or numeric string all work, and is divided
        /// by 25.4 in Inches mode; entering 127 in Inches mode stores 5.0. Names other than the
        /// three rows are ignored.
        /// </summary>
        private void GeneralPropertyTable_SetValue(object sender, PropertySpecEventArgs e)
        {
            if (_generalSetting == null)
                return;

            String lookup = e.Property.Name;

            switch (lookup)
            {
                case "Part Height":
                    {
                        decimal temp = System.Convert.ToDecimal(e.Value);
                        if (_unitOfLength == UnitOfLength.Inches)
                            _generalSetting.PartHeight = (float)(temp / (decimal)25.4);
                        else
                            _generalSetting.PartHeight = (float)temp;
                        break;
                    }
                case "Focal Height":
                    {
                        decimal temp = System.Convert.ToDecimal(e.Value);
                        if (_unitOfLength == UnitOfLength.Inches)
                            _generalSetting.FocalHeight = (float)(temp / (decimal)25.4);
                        else
                            _generalSetting.FocalHeight = (float)temp;
                        break;
                    }
                case "Move Interval":
                    {
                        decimal temp = System.Convert.ToDecimal(e.Value);
                        if (_unitOfLength == UnitOfLength.Inches)
                            _generalSetting.MoveInterval = (float)(temp / (decimal)25.4);
                        else
                            _generalSetting.MoveInterval = (float)temp;
                        break;
                    }
            }
        }
        /// <summary>
        /// Alters the displayed range only when the stored range is inverted, and never touches the
        /// settings. Example in Inches mode with MaxRange 2 and MinRange 3: Max Range shows 3 ×
        /// 25.4 = 76.2 and Min Range shows 2 × 25.4 = 50.8, so the pair appears in order. An
        /// ordered range leaves e.Value as supplied.
        /// </summary>
        private void AdvancePropertyTable_GetValue(object sender, PropertySpecEventArgs e)
        {
            if (_advanceSetting == null)
                return;

            String lookup = e.Property.Name;

            switch (lookup)
            {
                case "Max Range":
                    {
                        if (_advanceSetting.MaxRange < _advanceSetting.MinRange)
                        {
                            decimal temp = (decimal)(_advanceSetting.MinRange);
                            if (_unitOfLength == UnitOfLength.Inches)
                                temp = (decimal)(_advanceSetting.MinRange * 25.4f);
                            // The substitute is handed back as a float, even though the table was
                            // seeded with decimals.
                            e.Value = (float)temp;
                        }
                        break;
                    }
                case "Min Range":
                    {
                        if (_advanceSetting.MinRange > _advanceSetting.MaxRange)
                        {
                            decimal temp = (decimal)_advanceSetting.MaxRange;
                            if (_unitOfLength == UnitOfLength.Inches)
                                temp = (decimal)(_advanceSetting.MaxRange * 25.4f);
                            e.Value = (float)temp;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Copies a grid edit into the advanced settings; names that match no case are ignored.
        /// </summary>
        private void AdvancePropertyTable_SetValue(object sender, PropertySpecEventArgs e)
        {
            if (_advanceSetting == null)
                return;

            String lookup = e.Property.Name;

            switch (lookup)
            {
                case "Revolution":
                    {
                        // Direct unboxing: e.Value must be a boxed int here, and the enum rows
                        // below must hold their exact enum types, or the cast throws
                        // InvalidCastException.
                        _advanceSetting.Revolution = (int)e.Value;
                        break;
                    }
                case "Lead Screw Type":
                    {
                        _advanceSetting.LeadScrewType = (AdvanceSettingProperties.ELEAD_SCREW_TYPE)e.Value;
                        break;
                    }
                case "Max Range":
                    {
                        // Same path as the general lengths: 152.4 entered in Inches mode stores
                        // 6.0 as MaxRange.
                        decimal temp = System.Convert.ToDecimal(e.Value);
                        if (_unitOfLength == UnitOfLength.Inches)
                            temp /= (decimal)(25.4);
                        _advanceSetting.MaxRange = (float)temp;
                        break;
                    }
                case "Min Range":
                    {
                        decimal temp = System.Convert.ToDecimal(e.Value);
                        if (_unitOfLength == UnitOfLength.Inches)
                            temp /= (decimal)(25.4);
                        _advanceSetting.MinRange = (float)temp;

                        break;
                    }
                case "Host IP Address":
                    {
                        // A null value is kept as null; any non-string value makes the cast throw.
                        _advanceSetting.HostAddress = (String)(e.Value);
                        break;
                    }
                case "Motor Location":
                    {
                        // Choosing a motor location also resets both range rows to a preset:
                        // BOTTOM gives 0 to 6, and any other location gives 6 to 23.5.
                        _advanceSetting.MotorLocation = (AdvanceSettingProperties.EMOTOR_LOCATION)e.Value;

                        if (_advanceSetting.MotorLocation == AdvanceSettingProperties.EMOTOR_LOCATION.BOTTOM)
                        {
                            if (_unitOfLength == UnitOfLength.Inches)
                            {
                                // In Inches mode the presets are written in table units, so 6
                                // inches goes in as 152.4.
                                _advancePropertyTable["Max Range"] = 6f * 25.4f;
                                _advancePropertyTable["Min Range"] = 0f;
                            }
                            else
                            {
                                // Outside Inches mode the same preset numbers are written
                                // unscaled.
                                _advancePropertyTable["Max Range"] = 6f;
                                _advancePropertyTable["Min Range"] = 0f;
                            }
                        }
                        else
                        {
                            if (_unitOfLength == UnitOfLength.Inches)
                            {
                                _advancePropertyTable["Max Range"] = 23.5f * 25.4f;
                                _advancePropertyTable["Min Range"] = 6f * 25.4f;
                            }
                            else
                            {
                                _advancePropertyTable["Max Range"] = 23.5f;
                                _advancePropertyTable["Min Range"] = 6f;
                            }

                        }

                        // The table holds the shown lengths, millimetres in Inches mode: back to inches.
                        float scale = _unitOfLength == UnitOfLength.Inches ? 25.4f : 1f;
                        // Reads back the table values just written. Example for BOTTOM in Inches
                        // mode: 152.4 / 25.4 gives MaxRange 6 and 0 / 25.4 gives MinRange 0, so
                        // the settings match the preset the grid now shows.
                        _advanceSetting.MaxRange = Convert.ToSingle(_advancePropertyTable["Max Range"]) / scale;
                        _advanceSetting.MinRange = Convert.ToSingle(_advancePropertyTable["Min Range"]) / scale;
                        break;
                    }

            }

        }
    }
    #endregion

    /// <summary>
    /// Pairs one general and one advanced settings object, both created with their defaults at
    /// construction so neither starts null. The setters allow either to be replaced, including with
    /// null.
    /// </summary>
    public class PropertyHolder
    {
        GeneralSettingProperties _generalSetting;
        AdvanceSettingProperties _advanceSetting;

        public GeneralSettingProperties GeneralSetting
        {
            get { return _generalSetting; }
            set { _generalSetting = value; }
        }

        public AdvanceSettingProperties AdvanceSetting
        {
            get { return _advanceSetting; }
            set { _advanceSetting = value; }
        }

        public PropertyHolder()
        {
            _generalSetting = new GeneralSettingProperties();
            _advanceSetting = new AdvanceSettingProperties();
        }
    }
}
