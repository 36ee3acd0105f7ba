namespace Fentania.Data {
    using System;
    using System.IO;
    using System.Collections.Generic;
	
	/// <summary>
    /// Лог операций.
    /// </summary>
    public class OperationLog {
        /// <summary>
        /// Создает экземпляр класса OperationLog со стандартным выводом консоли в качестве вывода лога.
        /// </summary>
        public OperationLog() {
            // The levels list starts with one empty entry, so it is never empty initially.
            this.ProtocolLevels = new List<string> { "" };
            this.logWriter = Console.Out;
        }
		
		
        /// <summary>
        /// Создает экземпляр класса OperationLog указанным выводом лога.
        /// </summary>
        /// <param name="logWriter">The log writer.</param>
        public OperationLog(TextWriter logWriter) {
            this.ProtocolLevels = new List<string> { "" };
            this.logWriter = logWriter;
        }
		
		
        /// <summary>
        /// Записать информацию.
        /// </summary>
        /// <param name="txt">The txt.</param>
        public void WriteInfo(string txt) {
            // A null message writes nothing, not even the delimiter. An empty string still writes
            // a blank line plus the delimiter.
            if (txt == null) {
                return;
            }
            this.logWriter.WriteLine(txt);
            this.logWriter.WriteLine(@"**delimiter ----------------------------------------------------");
        }

		/// <summary>
		/// Уровень детализации протокола. 0 - ничего, 1 ошибки, 2 предупреждения, 3 данные, 4 отладка
		/// </summary>
		public int LevelLog;
        /// <summary>
        /// Уровни детализации протокола 
        /// </summary>
        public List<string> ProtocolLevels;

        /// <summary>
        /// The writer passed to the constructor is used as given and is never disposed by this
        /// class.
        /// </summary>
        private TextWriter logWriter;
    }
}
