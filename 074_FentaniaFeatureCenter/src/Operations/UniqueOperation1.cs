using System;
using DevExpress.ExpressApp;
using Fentania.ManagedOperations;
using System.Threading;
namespace Fentania.FeatureCenter.Operations
{
    /// <summary>
    /// Класс по сути являет собой набор процессов и подпроцессов, которые какой-то порядок выполняют некоторую логику и формируют
    /// млжество сообщений.
    /// </summary>
    public class UniqueOperation1
    {
        /// <summary>
        /// Builds five sub-processes that all run Stage1; with the defaults each one reports 4
        /// steps with 15 s between them, so about 60 s per sub-process.
        /// </summary>
        public UniqueOperation1(XafApplication application)
        {
            // A fixed identifier, so every instance of this class creates an operation with the
            // same Guid.
            Guid g = new Guid("DCEDA7A6-B8E2-4306-AB52-0B0220C826CD");
            ManagedOperation process = new ManagedOperation(application, g);
            process.Name = "Уникальнаый процесс с подпроцессами";
            (Process = process).CreateSubProcess("Подпроцесс 1", item => { Stage1(item); });
            Process.CreateSubProcess("Подпроцесс 2", item => { Stage1(item); });
            Process.CreateSubProcess("Подпроцесс 3", item => { Stage1(item); });
            Process.CreateSubProcess("Подпроцесс 4", item => { Stage1(item); });
            Process.CreateSubProcess("Подпроцесс 5", item => { Stage1(item); });
            // Set after the sub-processes are created, but Stage1 reads Count and Timeout only
            // when it runs, so values changed before Run still apply.
            Count = 4;
            Timeout = 15;
        }
        /// <summary>
        /// Процесс
        /// </summary>
        ManagedOperation Process { get; set; }
        /// <summary>
        /// Запуск процесса
        /// </summary>
        public void Run()
        {
            Process.Start();
        }
        /// <summary>
        /// Этап выполнения
        /// </summary>
        private void Stage1(IManagedOperation operation)
        {
            for (int i = 0; i < Count; i++)
            {
                // Steps are numbered from 0, so Count = 4 gives steps "0" to "3".
                operation.NextStep(string.Format("{0}-й этап", i));
                // Timeout is in seconds and Sleep takes milliseconds; this blocks the thread that
                // runs the sub-process.
                Thread.Sleep(Timeout * 1000);
            }
        }
        /// <summary>
        /// Кол-во выполнений задачи
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// Время ожидания до выполнения следующего этапа
        /// </summary>
        public int Timeout { get; set; }
    }
}
