/*
 * Turns a model-configured string into a value for a context object. Text starting with "==" goes
 * to ParametersHelper formatting, text starting with "=" is evaluated as an expression, and other
 * text comes back unchanged. Expression evaluation first substitutes [Property.Name] placeholders
 * from docflow properties, then replaces the remaining bracketed field paths with values read by
 * reflection, and finally computes the text as a report calculated field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;
using Fentania.BC.Parameters;

namespace Fentania.Docflow
{
    public static class ModelExpressionCalculator
    {
        public static object GetValue( string source, object context )
        {
            try
            {
                // The "==" test must come first because every formatter string also starts with
                // "="; a null source fails both tests and is returned as null.
                return IsFormatter( source ) ? GetFormatterValue( context, source ) : IsExpression( source ) ? GetExpressionValue( context, source ) : source;
            }
            catch ( Exception ex )
            {
                // Errors from any stage, such as an unknown property name or a malformed
                // expression, are logged with the source text and reach the caller as null.
                DevExpress.Persistent.Base.Tracing.Tracer.LogError( "Ошибка при вычислении выражения:'{0}'", source );
                DevExpress.Persistent.Base.Tracing.Tracer.LogError( ex );
                return null;
            }
        }

        #region Вычисление выражения

        private static object GetExpressionValue( object context, string expr )
        {
            string exclutedProp = string.Empty;
            if ( expr.StartsWith( "=" ) )
            {
                exclutedProp = expr.Remove( 0, 1 );
            }

            var contextInst = context as IDocflowSupport; // Объект IDocflowSupport, связанный с документом
            var docflowInst = context as DC.IDocflowTasksHierarchy;
            // Placeholder substitution runs only for a docflow document object or a task
            // hierarchy; for other contexts any [Property.X] text is treated below as an ordinary
            // field path.
            if ( contextInst != null || docflowInst != null )
            {
                var prop = string.Empty;
                // поиск патерна
                while ( exclutedProp.Contains( "[Property." ) )
                {
                    prop = string.Empty;

                    // propIndex now points just past "[Property."; the scan below collects the
                    // name up to the first '.' or ']'.
                    int propIndex = exclutedProp.IndexOf( "[Property.", StringComparison.Ordinal ) + "[Property.".Length;
                    while ( exclutedProp[propIndex] != '.' && exclutedProp[propIndex] != ']' )
                    {
                        prop += exclutedProp[propIndex];
                        propIndex++;
                    }
                    // Skips the terminating character, so exclutedProp[propIndex - 1] later tells
                    // whether the name ended with '.' (format follows) or ']'.
                    propIndex++;

                    // When no property matches, the placeholder cannot be replaced, so evaluation
                    // stops with an error and GetValue then returns null.
                    var objProp = ( contextInst != null ) ? contextInst.Properties.FirstOrDefault( x => x.Name == prop ) : docflowInst.AllProperties.FirstOrDefault( x => x.Name == prop );
                    if ( objProp != null )
                    {
                        // A name followed by '.' carries a format: for
                        // "[Property.Date.dd.MM.yyyy]" the text up to ']' becomes "dd.MM.yyyy",
                        // and the formatted property value is returned at once, ignoring the rest
                        // of the expression.
                        if ( exclutedProp.Length > propIndex && exclutedProp.Length > propIndex + 1 && exclutedProp[propIndex - 1] == '.' )
                        {
                            prop = string.Empty;
                            while ( exclutedProp[propIndex] != ']' )
                            {
                                if ( exclutedProp[propIndex] != ']' )
                                {
                                    prop += exclutedProp[propIndex];
                                }
                                propIndex++;
                            }
                            return ParametersHelper.CalculateValue( "={0:" + prop + "}", objProp.Value );
                        }

                        // Значение свойства подстваляем в выражение
                        string strReplace;
                        // The model type decides quoting: int, decimal and bool values go in bare
                        // with any decimal comma turned into a point, so 12,5 becomes 12.5; other
                        // values are quoted with inner single quotes doubled.
                        if ( objProp.Model != null && objProp.Model.Type != null )
                        {
                            if ( typeof( int ).IsAssignableFrom( objProp.Model.Type ) || typeof( decimal ).IsAssignableFrom( objProp.Model.Type ) || typeof( bool ).IsAssignableFrom( objProp.Model.Type ) )
                            {
                                strReplace = string.Format( "{0}", objProp.Value.ToString().Replace( ",", "." ) );
                            }
                            else
                            {
                                strReplace = string.Format( "'{0}'", Convert.ToString( objProp.Value ).Replace( "'", "''" ) );
                            }
                        }
                        else
                        {
                            // Without model type information only runtime int and decimal values
                            // go in bare, so a bool is quoted here.
                            strReplace = objProp.Value is int || objProp.Value is decimal ? string.Format( "{0}", objProp.Value.ToString().Replace( ",", "." ) ) : string.Format( "'{0}'", Convert.ToString( objProp.Value ).Replace( "'", "''" ) );
                        }
                        // Replacing every occurrence removes that placeholder from the text, which
                        // lets the loop move on to the next distinct one.
                        exclutedProp = exclutedProp.Replace( "[Property." + prop + "]", strReplace );
                    }
                    else
                    {
                        throw new InvalidOperationException( string.Format( "Property '{0}' not found", prop ) );
                    }
                }
            }

            // Анализ выражения и поиск объекта для вычисления
            string valueStr;
            // Each distinct bracketed path left after substitution, such as "[Customer.Name]", is
            // read from the context and replaced in the text.
            Dictionary<string, string> dict = GetAnalizeExpression( exclutedProp );
            foreach ( var pair in dict )
            {
                // A missing property or a null value becomes 0; strings are quoted with doubled
                // quotes, and other values use invariant culture, so 1.5 keeps its point.
                valueStr = "0";
                object value = GetValueField( context, pair.Key );
                if ( value != null )
                {
                    valueStr = Convert.ToString( value, CultureInfo.InvariantCulture );
                }

                exclutedProp = exclutedProp.Replace( pair.Key, value is string ? string.Format( "'{0}'", valueStr.Replace( "'", "''" ) ) : valueStr );
            }

            // если в качестве контекса выступает задача, то вычисляем от главного объекта
            if ( context is Fentania.BC.ToDoList.DC.DCWorkflowTask )
            {
                return Calc( ( context as Fentania.BC.ToDoList.DC.DCWorkflowTask ).MainObject, exclutedProp );
            }

            return Calc( context, exclutedProp );
        }

        /// <summary>
        /// Запуск анализа выражения
        /// </summary>
        private static object Calc( object context, string expression )
        {
            var calcField = new DevExpress.XtraReports.Native.CalculatedFields.CalculatedPropertyDescriptor( new DevExpress.XtraReports.UI.CalculatedField { Name = "calc", Expression = expression } );
            return calcField.GetValue( context );
        }

        /// <summary>
        /// Получение значения свойства объекта по заданному пути
        /// </summary>
        /// <param name="instance">экземпляр объекта</param>
        /// <param name="field">строка содержащая путь до свойства</param>
        /// <returns></returns>
        private static object GetValueField( object instance, string field )
        {
            // The brackets are stripped, so "[Customer.Name]" gives "Customer.Name"; the first
            // segment is read and the rest is rewrapped as "[Name]" for a recursive call.
            string path = field.Substring( 1, field.Length - 2 );
            string[] props = path.Split( '.' );
            if ( props.Length == 1 )
                return GetObjectForName( instance, path );
            else
            {
                string pathForSubObject = "[" + path.Substring( props[0].Length + 1 ) + "]";
                object nextInstance = GetObjectForName( instance, props[0] );
                // Navigation continues only through XPO persistent objects; any other intermediate
                // value, including null, makes the whole path null.
                if ( nextInstance is XPCustomObject )
                    return GetValueField( nextInstance, pathForSubObject );
                else
                    return null;
            }
        }

        /// <summary>
        /// Получение значения свойства объекта по имени
        /// </summary>
        /// <param name="instance">экземпляр объекта</param>
        /// <param name="objName">имя свойства</param>
        /// <returns></returns>
        private static object GetObjectForName( object instance, string objName )
        {
            // Matching is by exact, case-sensitive property name over the runtime type's
            // descriptors; no match yields null.
            var z = TypeDescriptor.GetProperties( instance.GetType() ).Cast<PropertyDescriptor>().Where( pd => pd.Name == objName ).Select( pd => new { PropertyDescriptor = pd, ComponentType = pd.ComponentType } );
            return z.Select( a => a.PropertyDescriptor.GetValue( instance ) ).FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Получить результат форматирования выражения
        /// </summary>
        private static object GetFormatterValue( object contextInstance, string expr )
        {
            // One leading "=" is kept, so "==Text" is passed on as "=Text"; a null context returns
            // null without formatting.
            return contextInstance == null ? null : ParametersHelper.CalculateValue( expr.Substring( 1 ), contextInstance );
        }

        public static bool IsExpression( string source )
        {
            return source != null && source.StartsWith( "=" );
        }

        public static bool IsFormatter( string source )
        {
            return source != null && source.StartsWith( "==" );
        }

        /// <summary>
        /// Ищет переменные и возвращает их значения
        /// </summary>
        private static Dictionary<string /*выражение [Condition]*/, string /*значение*/> GetAnalizeExpression( string expr )
        {
            var dict = new Dictionary<string, string>();
            var regex = new Regex( @"\[(?<Prop>.*?)\]", ( RegexOptions.Compiled ) );
            // Repeated occurrences of the same bracket text are added once; only the keys are used
            // and the values stay empty.
            foreach ( Match m in regex.Matches( expr ).Cast<Match>().Where( m => !dict.ContainsKey( m.Value ) ) )
            {
                dict.Add( m.Value, string.Empty );
            }
            return dict;
        }
    }
}
