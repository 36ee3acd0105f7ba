/*
 * Demonstrates FentaniaObjectFormatter. Each group of editable inputs feeds a read-only string
 * property, which builds a template naming one of this object's own members. That template goes
 * with the object to ForResultFormatter. Templates take the form {0:Member} or {0:Member, format}.
 * List, dictionary and array members are addressed as Member.[key], and the CurrentDate template
 * puts an @ before an enum name. The inputs use ImmediatePostData, so computed properties are
 * re-read after each edit, and any formatter failure comes back as null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

using DevExpress.Persistent.BaseImpl;
using Fentania.BC;

namespace Fentania.FeatureCenter.Formatter
{
    [Hint(Hints.FentaniaFormatterDateObject), DefaultClassOptions]
    public class FentaniaFormatterDateObject : BaseObject
    {
        public enum Parameters
        {
            CurrentDate = 0,
            CurrentDateTime = 1,
            LastWorkDayStart = 2,
            LastWorkDayEnd = 3,
            LastWorkWeekStart = 4,
            LastWorkWeekEnd = 5,
            CurrentDatePlus1Day = 6,
            CurrentDatePlus2Days = 7,
            CurrentDatePlus3Days = 8,
            WeekAgo = 9
        }

        public FentaniaFormatterDateObject(Session session) : base(session) { }

        private string _dateFormat;

        /// <summary>
        /// ImmediatePostData makes XAF write an edited value back to the object at once, so the
        /// dependent formatter property refreshes without the editor losing focus. The other inputs
        /// carry the attribute for the same reason.
        /// </summary>
        [ImmediatePostData]
        public string DateFormat
        {
            get { return _dateFormat; }
            set
            {
                SetPropertyValue("DateFormat", ref _dateFormat, value);
            }
        }
         
        private DateTime _dateData;

        [ImmediatePostData]
        public DateTime DateData
        {
            get { return _dateData; }
            set { SetPropertyValue("DateData", ref _dateData, value); }
        }

        public string DataFormatter
        {
            get
            {
                // Doubled braces in string.Format become literal braces. An empty DateFormat gives
                // {0:DateData}, and "dd.MM.yyyy" gives {0:DateData, dd.MM.yyyy}.
                string formatter = string.IsNullOrEmpty(DateFormat) ? 
                    "{0:DateData}" : string.Format("{{0:DateData, {0}}}", DateFormat);
                return ForResultFormatter(formatter);
            }
        }

        private Parameters _parameter;

        [ImmediatePostData]
        public Parameters CurrentData
        {
            get { return _parameter; }
            set
            {
                SetPropertyValue("CurrentData", ref _parameter, value);
            }
        }

        private string _currentFormat;

        [ImmediatePostData]
        public string CurrentFormat
        {
            get { return _currentFormat; }
            set
            {
                SetPropertyValue("CurrentFormat", ref _currentFormat, value);
            }
        }

        public string CurrentDate
        {
            get
            {
                // With CurrentData set to CurrentDatePlus2Days and CurrentFormat set to "d", the
                // template is {0:@CurrentDatePlus2Days, d}. With no format it is
                // {0:@CurrentDatePlus2Days}.
                string formatter = string.IsNullOrEmpty(CurrentFormat) ?
                    string.Format("{{0:@{0}}}", CurrentData) : string.Format("{{0:@{0}, {1}}}", CurrentData, CurrentFormat);
                return ForResultFormatter(formatter);
            }
        }

        private double _doubleData;

        [ImmediatePostData]
        public double DoubleData
        {
            get { return _doubleData; }
            set
            {
                 SetPropertyValue("DoubleData", ref _doubleData, value);
            }
        }

        private string _doubleFormat;

        [ImmediatePostData]
        public string DoubleFormat
        {
            get { return _doubleFormat; }
            set
            {
                SetPropertyValue("DoubleFormat", ref _doubleFormat, value);
            }
        }

        public string DoubleFormatter
        {
            get
            {
                // An empty DoubleFormat gives {0:DoubleData}, and "N2" gives {0:DoubleData, N2}.
                string formatter = string.IsNullOrEmpty(DoubleFormat) ?
                    "{0:DoubleData}" : string.Format("{{0:DoubleData, {0}}}", DoubleFormat);
                return ForResultFormatter(formatter);
            }
        }

        private string _inputValueForList;

        /// <summary>
        /// Shown only in the detail view, where the user edits the third element of ListData.
        /// </summary>
        [VisibleInListView(false), VisibleInLookupListView(false), ImmediatePostData, VisibleInDetailView(true)]
        public string InputValueForList
        {
            get { return _inputValueForList; }
            set { SetPropertyValue("InputValueForList", ref _inputValueForList, value);}
        }       

        /// <summary>
        /// Any list passed to the setter becomes the backing list, and the next read empties and
        /// refills it. Its previous contents therefore never reach the formatter.
        /// </summary>
        private IList<object> _listData = new List<object>();

        public IList<object> ListData 
        { 
            get
            {
                // Rebuilt on every read, so the list always holds exactly three items: a fixed
                // integer, a fixed string and the current InputValueForList. Valid indices are 0
                // to 2.
                _listData.Clear();
                _listData.Add(236);
                _listData.Add("ListData");
                _listData.Add(InputValueForList);

                return _listData;
            }
            set
            {
                _listData = value;
            }
        }
        
        private int _indexForListFormatter;

        [ImmediatePostData]
        [VisibleInDetailView(true), VisibleInListView(false), VisibleInLookupListView(false)]        
        public int IndexForListFormatter
        {
            get { return _indexForListFormatter; }
            set { SetPropertyValue("IndexForListFormatter", ref  _indexForListFormatter, value); }
        }

        private string _listFormat;
        [ImmediatePostData]
        public string ListFormat
        {
            get { return _listFormat; }
            set { SetPropertyValue("ListFormat", ref _listFormat, value); }
        }

        public string IListFormatter
        {
            get
            {
                // Setting IndexForListFormatter to 2 gives {0:ListData.[2]}, which names the
                // InputValueForList entry. Adding ListFormat "X" gives {0:ListData.[2], X}.
                string formatter = string.IsNullOrEmpty(ListFormat) ?
                    string.Format("{{0:ListData.[{0}]}}", IndexForListFormatter) : string.Format("{{0:ListData.[{0}], {1}}}", IndexForListFormatter, ListFormat);
                return ForResultFormatter(formatter);
            }
        }

        private int _inputValueForDictionary;

        [ImmediatePostData]
        [VisibleInDetailView(true), VisibleInListView(false), VisibleInLookupListView(false)]
        public int InputValueForDictionary
        {
            get { return _inputValueForDictionary; }
            set
            {
                SetPropertyValue("InputValueForDictionary", ref _inputValueForDictionary, value);
            }
        }

        /// <summary>
        /// Read-only field, so this single dictionary instance is refilled in place on every read
        /// of DictionaryData.
        /// </summary>
        private readonly IDictionary<string, object> _dictionaryData = new Dictionary<string, object>();

        public IDictionary<string, object> DictionaryData
        {
            get
            {
                // Clear is required because Dictionary.Add throws on a duplicate key. Without it,
                // the second read would fail on key "0".
                _dictionaryData.Clear();
                _dictionaryData.Add("0", 0.76454);
                _dictionaryData.Add("1", "DictionaryData");
                // The key is computed after two entries exist, so Count is 2 and the key is "2",
                // which holds InputValueForDictionary.
                _dictionaryData.Add(_dictionaryData.Count.ToString(), InputValueForDictionary);
                return _dictionaryData;
            }
        }

        private string _keyForDictionaryFormatter;

        [ImmediatePostData]
        [VisibleInDetailView(true), VisibleInListView(false), VisibleInLookupListView(false)]         
        public string KeyForDictionaryFormatter
        { 
            get { return _keyForDictionaryFormatter; }
            set { SetPropertyValue("KeyForDictionaryFormatter", ref _keyForDictionaryFormatter, value);}
        }

        private string _dictionaryFormat;
        
        [ImmediatePostData]
        public string DictionaryFormat
        {
            get { return _dictionaryFormat; }
            set { SetPropertyValue("DictionaryFormat", ref _dictionaryFormat, value); }
        }

        public string IDictionaryFormatter
        {
            get
            {
                // A KeyForDictionaryFormatter of "1" gives {0:DictionaryData.[1]}. A null key is
                // formatted as empty text, giving {0:DictionaryData.[]}.
                string formatter = string.IsNullOrEmpty(DictionaryFormat) ?
                    string.Format("{{0:DictionaryData.[{0}]}}", KeyForDictionaryFormatter) : string.Format("{{0:DictionaryData.[{0}], {1}}}", KeyForDictionaryFormatter, DictionaryFormat);
                return ForResultFormatter(formatter);
            }
        }

        private int _indexForEnumerableFormatter;

        [ImmediatePostData]
        [VisibleInDetailView(true), VisibleInListView(false), VisibleInLookupListView(false)]         
        public int IndexForEnumerableFormatter
        {
            get { return _indexForEnumerableFormatter; }
            set { SetPropertyValue("IndexForEnumerableFormatter", ref  _indexForEnumerableFormatter, value); }
        }

        /// <summary>
        /// Fixed array of three values, so valid indices are 0 to 2. The getter returns this same
        /// array rather than a copy.
        /// </summary>
        private readonly int[] _enumerableData = new[] { 561, 23, 243576 };

        public int[] EnumerableData
        { 
            get
            {
                return _enumerableData;
            }
        }
        
        private string _enumerableFormat;

        [ImmediatePostData]
        public string EnumerableFormat
        {
            get { return _enumerableFormat; }
            set { SetPropertyValue("EnumerableFormat", ref _enumerableFormat, value); }
        }

        public string IEnumerableFormatter
        {
            get
            {
                // Setting IndexForEnumerableFormatter to 1 with EnumerableFormat "N0" gives
                // {0:EnumerableData.[1], N0}.
                string formatter = string.IsNullOrEmpty(EnumerableFormat) ?
                    string.Format("{{0:EnumerableData.[{0}]}}", IndexForEnumerableFormatter) : string.Format("{{0:EnumerableData.[{0}], {1}}}", IndexForEnumerableFormatter, EnumerableFormat);
                return ForResultFormatter(formatter);
            }
        }

        /// <summary>
        /// Every computed property calls this method. Initialize runs before each Format, so the
        /// formatter is set up whichever property is read first.
        /// </summary>
        public string ForResultFormatter(string formatString)
        {
            string result = string.Empty;
            try
            {
                FentaniaObjectFormatter.Initialize();
                result = FentaniaObjectFormatter.Format(formatString, this);

                return result;
            }
            catch
            {
                // Any exception from Initialize or Format, for example one caused by a user-typed
                // format, is swallowed. Null comes back rather than the exception escaping a
                // property getter.
                return null;
            }
        }
    }
}
