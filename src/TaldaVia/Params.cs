/*
 * Stores named string settings in a one-table DataSet backed by an XML file, which can optionally
 * be encrypted through XmlEncryptor. A private constructor, reached through four factory methods,
 * reads the file. When a reference ("etalon") file is required, it reads that file as well, and
 * Load reshapes the settings to match it. Typed getters and setters convert through strings and
 * funnel into GetParam and SetParam, which look names up by lowercase key and throw for names not
 * present. Setters write through to the file every CacheSize changes, and Save writes it on
 * demand.
 */
using System;
using System.Data;
using System.IO;

namespace TaldaVia
{
    /// <summary>
    /// Интерфейс для чтения и записи параметров из/в XML-файл
    /// Работает с кэшем/Отложенная запись
    /// </summary>
    public interface IParams
    {
        /// <summary>
        /// Number of successful sets between automatic saves; Params raises any value below 1 to 1.
        /// </summary>
        int CacheSize { get; set; }

        /// <summary>
        /// Сохраняет параметры в файл
        /// </summary>
        void Save();

        /// <summary>
        /// Установка строка-параметра
        /// </summary>
        bool SetStringParam(string paramName, string paramvalue);

        /// <summary>
        /// Установка boolean-параметра
        /// </summary>
        bool SetBooleanParam(string paramName, bool paramvalue);

        /// <summary>
        /// Установка integer-параметра
        /// </summary>
        bool SetIntegerParam(string paramName, int paramvalue);

        /// <summary>
        /// Установка integer64-параметра
        /// </summary>
        bool SetInt64Param(string paramName, Int64 paramvalue);

        /// <summary>
        /// Установка decimal-параметра
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <param name="paramvalue">Значение</param>
        /// <returns></returns>
        bool SetDecimalParam(string paramName, decimal paramvalue);

        /// <summary>
        /// Установка double-параметра
        /// </summary>
        bool SetDoubleParam(string paramName, double paramvalue);

        /// <summary>
        /// Установка Date Time параметра
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <param name="paramvalue">Значение</param>
        /// <returns></returns>
        bool SetDateTimeParam(string paramName, DateTime paramvalue);

        /// <summary>
        /// Возвращает строку-параметр
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <returns>Значение параметра</returns>
        string GetStringParam(string paramName);

        /// <summary>
        /// Возвращает integer-параметр
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <returns>Значение параметра</returns>
        int GetIntegerParam(string paramName);

        /// <summary>
        /// Возвращает boolean-параметр
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <returns>Значение параметра</returns>
        bool GetBooleanParam(string paramName);

        /// <summary>
        /// Возвращает integer-параметр 64
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <returns>Значение параметра</returns>
        long GetInt64Param(string paramName);

        /// <summary>
        /// Возвращает decimal-параметр
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <returns>Значение параметра</returns>
        decimal GetDecimalParam(string paramName);

        /// <summary>
        /// Возвращает double-параметр
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <returns>Значение параметра</returns>
        double GetDoubleParam(string paramName);

        /// <summary>
        /// Возвращает Date Time параметр
        /// </summary>
        /// <param name="paramName">Имя параметра</param>
        /// <returns>Значение параметра</returns>
        DateTime GetDateTimeParam(string paramName);
    }

    public class Params : IParams
    {
        /// <summary>
        /// With a value of 1, every successful set saves the file at once.
        /// </summary>
        private const int DefaultCacheSize = 1;
        /// <summary>
        /// Counts successful sets since construction and is never reset; a save happens whenever it
        /// reaches a multiple of the cache size.
        /// </summary>
        private int _currentCache;
        private int _cacheSize;
        private readonly bool _crypted = false;
        private readonly string _user;
        private readonly string _password;
        private readonly string _filename;
        private readonly string _etalonfilename;
        private readonly bool _checkEtalon;
        private readonly DataSet _dsParams;
        private readonly DataSet _dsEtalon;
        private readonly XmlEncryptor _xmlEncryptor;

        public int CacheSize
        {
            get { return _cacheSize; }
            // Clamping keeps the modulus in SetParam from dividing by zero. For example, 0 or -5
            // become 1, and a size of 3 saves on the 3rd, 6th and later multiples.
            set { _cacheSize = value < 1 ? 1 : value; }
        }

        /// <summary>
        /// Gives a DataSet the single table Params with Name and Value columns and Name as the
        /// primary key, which Rows.Find relies on. It runs before any ReadXml, so rows from the
        /// file land in this schema.
        /// </summary>
        private void InitDataSet(ref DataSet ds)
        {
            ds.DataSetName = "dsParams";
            ds.Clear();
            DataTable lTable = ds.Tables.Add("Params");
            lTable.Columns.Add("Name");
            lTable.Columns.Add("Value");
            lTable.PrimaryKey = new[] { lTable.Columns["Name"] };
        }

        /// <summary>
        /// Привести параметры к эталонному виду
        /// </summary>
        public void Load()
        {
            // Without a reference file, the settings are left exactly as they were read.
            if (!_checkEtalon) return;
            //добавить недостающие атрибуты
            foreach (DataRow lRow in _dsEtalon.Tables["Params"].Rows)
            {
                // Adds each reference parameter the settings lack, under a lowercase name and with
                // the reference value as its starting value.
                DataRow lRowParams = _dsParams.Tables["Params"].Rows.Find(lRow["Name"].ToString().ToLower());
                if (lRowParams != null) continue;
                DataRow lNewRow = _dsParams.Tables["Params"].NewRow();
                lNewRow["Name"] = lRow["Name"].ToString().ToLower();
                lNewRow["Value"] = lRow["Value"];
                _dsParams.Tables["Params"].Rows.Add(lNewRow);
            }
            // Accepting here marks the new rows as unchanged, so in the next loop Delete only
            // flags rows instead of removing them while the collection is being enumerated.
            _dsParams.AcceptChanges();
            //Удалить лишние атрибуты
            foreach (DataRow lRow in _dsParams.Tables["Params"].Rows)
            {
                // Flags any setting absent from the reference, and the second AcceptChanges
                // removes the flagged rows. For example, reference {a, b} and file {b, c} end as b
                // with its file value and a with its reference value.
                var foundRow = _dsEtalon.Tables["Params"].Rows.Find(lRow["Name"].ToString().ToLower());
                if (foundRow != null)
                    continue;
                lRow.Delete();
            }
            _dsParams.AcceptChanges();
        }

        public void Save()
        {
            // Writes the whole DataSet, encrypted only when the object came from a crypted
            // factory.
            if (_crypted)
                _xmlEncryptor.WriteEncryptedXml(_dsParams, _filename);
            else
                _dsParams.WriteXml(_filename);
        }

        /// <summary>
        /// Replaces the value of an existing parameter. Unknown names throw, so setters never
        /// create parameters; new names arrive only from the file or through Load. The method
        /// returns true whenever it returns at all.
        /// </summary>
        private bool SetParam(string paramName, string paramvalue)
        {
            DataRow foundRow = _dsParams.Tables["Params"].Rows.Find(paramName.ToLower());
            if (foundRow != null)
            {
                foundRow["Value"] = paramvalue;
                _dsParams.AcceptChanges();
                // The counter rises only on success; with the default cache size of 1, each call
                // saves immediately.
                _currentCache++;
                if ((_currentCache % _cacheSize) == 0)
                    Save();
            }
            else
                throw new Exception(string.Format("Param '{0}' not found!", paramName));
            return true;
        }

        /// <summary>
        /// Returns the stored text of a parameter, looked up by its lowercase name. A missing name
        /// throws, and that happens for every name when the settings file was absent or unreadable.
        /// </summary>
        private string GetParam(string paramName)
        {
            string lReturn;
            DataRow foundRow = _dsParams.Tables["Params"].Rows.Find(paramName.ToLower());
            if (foundRow != null)
                lReturn = foundRow["Value"].ToString();
            else
                throw new Exception(string.Format("Param '{0}' not found!", paramName));
            return lReturn;
        }

        ///<summary>
        ///Возвращает строку-параметр
        ///</summary>
        public string GetStringParam(string paramName)
        {
            return GetParam(paramName);
        }

        ///<summary>
        ///Возвращает integer-параметр
        ///</summary>
        public int GetIntegerParam(string paramName)
        {
            // Throws FormatException when the stored text is not an integer, for example an empty
            // Value.
            return Convert.ToInt32(GetParam(paramName));
        }

        ///<summary>
        ///Возвращает boolean-параметр
        ///</summary>
        public bool GetBooleanParam(string paramName)
        {
            // Convert.ToBoolean accepts "True" or "False" in any letter case, which matches what
            // SetBooleanParam writes.
            return Convert.ToBoolean(GetParam(paramName));
        }

        ///<summary>
        ///Возвращает integer-параметр 64
        ///</summary>
        public Int64 GetInt64Param(string paramName)
        {
            return Convert.ToInt64(GetParam(paramName));
        }

        ///<summary>
        ///Возвращает decimal-параметр
        ///</summary>
        public decimal GetDecimalParam(string paramName)
        {
            // Parsing uses the current culture, the same culture the setters format with, so a
            // decimal or double written under a culture with a comma separator, such as "1,5", may
            // not parse under one that uses a dot.
            return Convert.ToDecimal(GetParam(paramName));
        }

        ///<summary>
        ///Возвращает double-параметр
        ///</summary>
        public double GetDoubleParam(string paramName)
        {
            return Convert.ToDouble(GetParam(paramName));
        }

        ///<summary>
        ///Возвращает Date Time параметр
        ///</summary>
        public DateTime GetDateTimeParam(string paramName)
        {
            return Convert.ToDateTime(GetParam(paramName));
        }

        ///<summary>
        ///Установка строка-параметра
        ///</summary>
        public bool SetStringParam(string paramName, string paramvalue)
        {
            return SetParam(paramName, paramvalue);
        }

        ///<summary>
        ///Установка boolean-параметра
        ///</summary>
        public bool SetBooleanParam(string paramName, bool paramvalue)
        {
            return SetParam(paramName, paramvalue.ToString());
        }

        ///<summary>
        ///Установка integer-параметра
        ///</summary>
        public bool SetIntegerParam(string paramName, int paramvalue)
        {
            return SetParam(paramName, paramvalue.ToString());
        }

        ///<summary>
        ///Установка integer64-параметра
        ///</summary>
        public bool SetInt64Param(string paramName, Int64 paramvalue)
        {
            return SetParam(paramName, paramvalue.ToString());
        }

        ///<summary>
        ///Установка decimal-параметра
        ///</summary>
        ///<param name="paramName">Имя параметра
        ///</param>
        ///<param name="paramvalue">Значение
        ///</param>
        public bool SetDecimalParam(string paramName, decimal paramvalue)
        {
            return SetParam(paramName, paramvalue.ToString());
        }

        ///<summary>
        ///Установка double-параметра
        ///</summary>
        public bool SetDoubleParam(string paramName, double paramvalue)
        {
            return SetParam(paramName, paramvalue.ToString());
        }

        ///<summary>
        ///Установка Date Time параметра
        ///</summary>
        ///<param name="paramName">Имя параметра
        ///</param>
        ///<param name="paramvalue">Значение
        ///</param>
        public bool SetDateTimeParam(string paramName, DateTime paramvalue)
        {
            // DateTime.ToString uses the general format, which drops fractional seconds, so a
            // stored time reads back truncated to whole seconds.
            return SetParam(paramName, paramvalue.ToString());
        }

        /// <summary>
        /// The factories set two flags: crypted decides whether the file passes through
        /// XmlEncryptor, and checkEtalon decides whether a reference file must exist and reshape
        /// the settings. The non-crypted factories pass an empty user and password.
        /// </summary>
        public static Params CreateNonCryptedParams(string filename, string etalonfilename)
        {
            return new Params("", "", filename, etalonfilename, false, true);
        }

        public static Params CreateCryptedParams(string user, string password, string filename, string etalonfilename)
        {
            return new Params(user, password, filename, etalonfilename, true, true);
        }

        public static Params CreateNonCryptedParamsWithoutEtalon(string filename)
        {
            return new Params("", "", filename, "", false, false);
        }

        public static Params CreateCryptedParamsWithoutEtalon(string user, string password, string filename)
        {
            return new Params(user, password, filename, "", true, false);
        }

        private Params(string user, string password, string filename, string etalonfilename, bool crypted, bool checkEtalon)
        {
            // Set through the property so that the clamp to at least 1 applies.
            CacheSize = DefaultCacheSize;
            _user = user;
            _password = password;
            _filename = filename;
            _etalonfilename = etalonfilename;
            _crypted = crypted;
            _checkEtalon = checkEtalon;
            _xmlEncryptor = new XmlEncryptor(_user, _password);
            _dsParams = new DataSet();
            _dsEtalon = new DataSet();
            InitDataSet(ref _dsEtalon);
            InitDataSet(ref _dsParams);
            // A missing settings file is not an error, because the table simply stays empty; read
            // errors are ignored as well.
            if (File.Exists(_filename))
            {
                try
                {
                    if (_crypted)
                        _xmlEncryptor.ReadEncryptedXml(_dsParams, _filename);
                    else
                        _dsParams.ReadXml(_filename);
                }
                catch
                {
                }
            }
            if (_checkEtalon)
            {
                // When it is checked, the reference file is mandatory, unlike the settings file: a
                // missing or unreadable one throws, so no object is built. It is always read as
                // plain XML, even for crypted settings.
                if (File.Exists(_etalonfilename))
                {
                    try
                    {
                        _dsEtalon.ReadXml(_etalonfilename);
                    }
                    catch
                    {
                        throw new Exception("Etalon datafile corrupted!!");
                    }
                }
                else
                    throw new Exception("Etalon datafile not found!!");
            }
            // Load runs last, once both tables are filled; it does nothing for objects from the
            // WithoutEtalon factories.
            Load();
        }
    }
}
