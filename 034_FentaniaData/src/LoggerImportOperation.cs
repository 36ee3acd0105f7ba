/*
 * Counts, per type name, how many objects an import tried to create and how many it kept.
 * ImportOperation calls SetStatistic with conCreating before each object is made and with
 * conCreated for each object that is kept.
 */
namespace Fentania.Data {
    using System.Collections.Generic;
    #region Logging
    /// <summary>
    /// Класс для логгирования загрузки
    /// <remarks>
    /// В данный момент описаны только: {количество создаваемых объектов} {количество объектов сохраняемых в OS}
    /// </remarks> 
    /// </summary>
    public class LoggerImportOperation {
        public struct StatisticInsert {          
            public int countCreating;
            public int countCreated;

            public StatisticInsert(int i1, int i2 ) {

                this.countCreating = i1;
                this.countCreated = i2;
            }
        }

        public const int conCreating = 1;
        public const int conCreated = 2;

        public Dictionary<string, StatisticInsert> Infos {
            get;
            private set;
        }

        public LoggerImportOperation() {

            Infos = new Dictionary<string, StatisticInsert>();
        }

        public void SetStatistic(string typeName, int typeOperation) {

            // StatisticInsert is a struct, so the dictionary returns a copy; the changed copy must
            // be written back, or the count is lost.
            StatisticInsert si = new StatisticInsert( 0, 0 );

            if(Infos.ContainsKey(typeName)) {
                 si = Infos[typeName];

                switch(typeOperation) {

                    case conCreating:   { si.countCreating += 1; }break;
                    case conCreated:    { si.countCreated  += 1; } break;
                }
                Infos[typeName] = si;
            } else {

                // A first call creates the entry with that counter at 1; an unknown operation code
                // adds an entry with both counters at zero, and for an existing type it changes
                // nothing.
                switch(typeOperation) {

                    case conCreating: { si.countCreating = 1; } break;
                    case conCreated: { si.countCreated = 1; } break;
                }
                Infos[typeName] = si;
            }
        }
    }
    #endregion
}
