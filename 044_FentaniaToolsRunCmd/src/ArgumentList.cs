using System;
using System.Collections.Generic;
using System.IO;

namespace Fentania.Tools.RunCmd
{
    // Предназначен для последовательного разбора
    // аргументов командной строки.
    internal class ArgumentList
    {
        private const string OptionsFileMark = "@";
        private readonly IList<string> _arguments;
        private int _currentArgIdx;


        // Аргументы, начинающиеся со знака @ - 
        // инструкция прочитать из файла имя-файла другие аргументы.
        // Аргументы сохраняются в том же порядке, в котором указаны в файле.
        // При этом, если сам файл с опциями содержит аргументы, начинающиеся 
        // со знака @, файлы указанные в опциях не считываются.
        public ArgumentList(string[] args)
        {
            // Capacity is only a hint; each options file can add any number of arguments.
            _arguments = new List<string>(args.Length);
            _currentArgIdx = 0;

            foreach (var arg in args)
            {
                // The @ test runs only on command-line arguments, so an @ argument read from a
                // file is kept as a plain argument and not expanded.
                if (!arg.StartsWith(OptionsFileMark))
                {
                    _arguments.Add(arg);
                }
                else
                {
                    // "@" alone gives an empty file name, which File.ReadAllText rejects.
                    var optionFileName = arg.Substring(OptionsFileMark.Length);
                    foreach (var a in ReadArguments(optionFileName))
                    {
                        _arguments.Add(a);
                    }
                }
            }
        }


        public bool HasCurrent
        {
            get { return _currentArgIdx < _arguments.Count; }
        }

        public string Current
        {
            get
            {
                if (_currentArgIdx >= _arguments.Count)
                {
                    throw new UnexpectedEndOfArgumentListException();
                }
                return _arguments[_currentArgIdx];
            }
        }

        public void MoveNext()
        {
            // Moving past the end is allowed; HasCurrent then turns false and Current throws.
            _currentArgIdx++;
        }

        private static IEnumerable<string> ReadArguments(string optionFileName)
        {
            var allText = File.ReadAllText(optionFileName);
            // A null separator array splits on any whitespace, so quoted values holding spaces are
            // broken into separate arguments.
            return allText.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
