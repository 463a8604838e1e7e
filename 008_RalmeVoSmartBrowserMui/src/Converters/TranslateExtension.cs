/*
 * XAML markup extension that produces a text value when the markup is loaded. It fetches a string
 * for Key through Localization.GetString, passing DefaultValue only when one is set, appends
 * Postfix, and can upper-case the result.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace RalmeVo.SmartBrowser.Mui.Converters
{
    public class TranslateExtension : MarkupExtension
    {
        private string _key;
        private string _defaultValue;
        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get{ return _defaultValue; }
            set{ _defaultValue = value; }
        }

        /// <summary>
        /// Starts empty, so the result is just the fetched string unless Postfix is set.
        /// </summary>
        private string _postfix = "";
        public TranslateExtension()
        {
        }

        public TranslateExtension(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        [ConstructorArgument("key")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get { return _postfix; }
            set { _postfix = value; }
        }

        public bool ToUpper { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null DefaultValue selects the one-argument overload. For example, Key "Save" with
            // Postfix ":" yields the fetched text followed by ":".
            string result = (_defaultValue == null ? Ac.Mui.Localization.GetString(_key) : Ac.Mui.Localization.GetString(_key, _defaultValue)) + _postfix; 
            // The parameterless ToUpper applies the current culture's casing rules.
            if (ToUpper)
               result=result.ToUpper();
            return result;
        }
    }
}
