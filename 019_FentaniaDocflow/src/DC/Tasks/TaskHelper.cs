/*
 * Drives the runtime flow of docflow tasks. It computes expected dates from model expressions or
 * short duration strings, assigns executors from the model configuration, and starts a document's
 * or group's items either in parallel or by priority. It also advances a group to its next
 * non-template model item, closing the parent group when none remain, and creates signature and
 * property records. SetDate and AddWorkDays supply the dates used by AddSignature, and both
 * ExecuteNextItem overloads create their next item through GenerateNewTask. CreateProperties
 * copies values from the owning group's properties, so those must exist before task or
 * nested-group properties are created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using Fentania.BC.Entities;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Fentania.BC.DynamicProperties;
using Fentania.Docflow.DC.Signatures;

namespace Fentania.Docflow.DC.Tasks
{
    public static class TaskHelper
    {
        /// <summary>
        /// Устанавливает дату на основании заданного выражения (expression модели) и выражения даты, а также базового времени
        /// </summary>
        /// <param name="startDate">Начало отсчета, если не задано, то расчет идет от текущего времени</param>
        /// <param name="dateExpression">Выражение даты (в виде number format string или ссылки на выражения в модели)</param>
        /// <param name="isStart">Началась ли задача</param>
        /// <param name="contextTask">Контекст расчета</param>
        /// <param name="contextDoc">Документ к которому привязаны расчеты</param>
        /// <param name="endDate">Конечная дата рассчета</param>
        /// <param name="isNotification">Является ли рассчет даты оповещений</param>
        /// <returns>Рассчитанная дата</returns>
        public static DateTime? SetDate(DateTime? startDate, string dateExpression, bool isStart, IDocflowTasksHierarchy contextTask = null, IDocflowSupport contextDoc = null, DateTime? endDate = null, bool isNotification = false)
        {
            // A null or empty expression skips all parsing and goes straight to the fallback at
            // the end of the method.
            if (!string.IsNullOrEmpty(dateExpression))
            {
                // Expressions and formatters are evaluated by the model calculator and never fall
                // back to the duration syntax or the default dates below.
                if (ModelExpressionCalculator.IsExpression(dateExpression) || ModelExpressionCalculator.IsFormatter(dateExpression))
                {
                    // The cast to object lets the two context types share the ?? operator; a
                    // runtime task, when given, takes precedence over the document.
                    var calcContext = (object)contextTask ?? contextDoc;
                    var expressionValue = ModelExpressionCalculator.GetValue(dateExpression, calcContext);
                    // A DateTime result is returned as it is.
                    if (expressionValue is DateTime)
                    {
                        return (DateTime)expressionValue;
                    }
                    // A string result is parsed with the current culture; an unparseable string
                    // falls through to the null below.
                    if (expressionValue is string)
                    {
                        DateTime result;
                        if (DateTime.TryParse((string)expressionValue, out result))
                        {
                            return result;
                        }
                    }
                    // Any other result, including null or an unparseable string, yields null
                    // rather than the fallback date.
                    return null;
                }
                DateTime fullDate;
                DateTime? expectedEnd;
                // An absolute date string such as a full calendar date is returned unchanged, and
                // startDate is ignored.
                if (DateTime.TryParse(dateExpression, out fullDate))
                {
                    return fullDate;
                }
                // In notification mode the units are summed from DateTime.MinValue (tick 0), so
                // the sum is a pure offset that is later subtracted from endDate. Otherwise they
                // are added to startDate; when startDate is null every unit is skipped and the
                // method returns null.
                expectedEnd = isNotification ? DateTime.MinValue : startDate;
                // These suffixes are the separators that strip a unit from its number. For "5wd",
                // the "wd" entry matches at the "w", so the split leaves "5".
                var dateValuesSplitter = new [] {"m", "d", "wd", "h", "min", "м", "д", "рд", "ч", "мин"};
                // Lowercasing lets "5D" and "5d" mean the same thing. A string of only spaces
                // becomes empty here and takes the fallback at the end.
                var cleanDate = dateExpression.ToLower().Trim();
                if (cleanDate != String.Empty)
                {
                    // Split with no arguments cuts on whitespace. Consecutive spaces give empty
                    // parts that match no suffix and are ignored.
                    var parts = cleanDate.Split();
                    foreach (var part in parts)
                    {
                        int months;
                        int workDays;
                        int days;
                        int hours;
                        int minutes;
                        // The order of the checks matters: "wd" is tested before "d" because it
                        // also ends in "d", and "рд" is tested before "д". "min" ends in "n", so
                        // the month check does not catch it.
                        if (part.EndsWith("m") || part.EndsWith("м"))
                        {
                            // Only the leading number is kept. A bare unit such as "m" yields
                            // null, TryParse fails, and the part is skipped. A negative number
                            // such as "-2m" moves the date back.
                            var datePart = part.Split(dateValuesSplitter, 10, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                            if (Int32.TryParse(datePart, out months) && expectedEnd.HasValue)
                            {
                                // Example: "1m 2d" from 10 January 09:00 gives 10 February 09:00
                                // after this step and 12 February 09:00 after the day step.
                                expectedEnd = expectedEnd.Value.AddMonths(months);
                            }
                        }
                        else if (part.EndsWith("wd") || part.EndsWith("рд"))
                        {
                            var datePart = part.Split(dateValuesSplitter, 10, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                            if (Int32.TryParse(datePart, out workDays) && expectedEnd.HasValue)
                            {
                                // Weekends are not counted, so "1wd" from a Friday lands on the
                                // following Monday.
                                expectedEnd = expectedEnd.Value.AddWorkDays(workDays);
                            }
                        }
                        else if (part.EndsWith("d") || part.EndsWith("д"))
                        {
                            var datePart = part.Split(dateValuesSplitter, 10, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                            if (Int32.TryParse(datePart, out days) && expectedEnd.HasValue)
                            {
                                expectedEnd = expectedEnd.Value.AddDays(days);
                            }
                        }
                        else if (part.EndsWith("h") || part.EndsWith("ч"))
                        {
                            var datePart = part.Split(dateValuesSplitter, 10, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                            if (Int32.TryParse(datePart, out hours) && expectedEnd.HasValue)
                            {
                                expectedEnd = expectedEnd.Value.AddHours(hours);
                            }
                        }
                        else if (part.EndsWith("min") || part.EndsWith("мин"))
                        {
                            var datePart = part.Split(dateValuesSplitter, 10, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                            if (Int32.TryParse(datePart, out minutes) && expectedEnd.HasValue)
                            {
                                expectedEnd = expectedEnd.Value.AddMinutes(minutes);
                            }
                        }
                    }
                    // Example: "2h" with endDate 15 March 18:00 sums to 2 hours of ticks and
                    // returns 15 March 16:00. In notification mode without an endDate, the raw
                    // MinValue-based offset is returned.
                    return isNotification && endDate.HasValue
                        ? endDate.Value.AddTicks(-expectedEnd.Value.Ticks)
                        : expectedEnd;
                }
            }
            // Fallbacks: a starting task gets the current time. A notification gets endDate, or
            // the current time without one. Any other date gets startDate plus one calendar day,
            // or the current time when startDate is null.
            return isStart ? DateTime.Now : (isNotification ? endDate.HasValue ? endDate.Value : DateTime.Now : startDate.HasValue ? startDate.Value.AddDays(1) : DateTime.Now);
        }

        /// <summary>
        /// Добавляем рабочие дни (по умолчанию учитываются выходные субота и воскресенье)
        /// </summary>
        /// <param name="date">Текущая дата</param>
        /// <param name="workingDays">Количество рабочих дней</param>
        /// <returns>Дата после добавления указанного кол-ва рабочих дней</returns>
        public static DateTime AddWorkDays(this DateTime date, int workingDays)
        {
            // The date moves one calendar day at a time in the direction of the sign, and only
            // weekdays consume the count. Example: Friday plus 1 steps through Saturday and Sunday
            // without counting and stops on Monday.
            var direction = workingDays < 0 ? -1 : 1;
            var resultDate = date;
            // Zero returns the input unchanged, even when it falls on a weekend. The time of day
            // is kept throughout.
            while (workingDays != 0)
            {
                resultDate = resultDate.AddDays(direction);
                if (resultDate.DayOfWeek != DayOfWeek.Saturday && resultDate.DayOfWeek != DayOfWeek.Sunday)
                {
                    workingDays -= direction;
                }
            }
            return resultDate;
        }

        /// <summary>
        /// Установка исполнителя задачи
        /// </summary>
        /// <param name="task">Бизнес объект созданной задачи</param>
        /// <param name="model">Модель настройки исполнителей</param>
        /// <param name="objectSpace">ObjectSpace</param>
        public static void SetExecutor(DCWorkflowTask task, Fentania.Docflow.Model.IModelDocflowTasksGroupMember model, IObjectSpace objectSpace)
        {
            // Executor types not handled by any case leave the task's executor untouched.
            switch (model.ExecutorType)
            {
                case ExecutorType.Role:
                    // Without a configured name there is nothing to look up, so the method returns
                    // and the current executor is kept.
                    if(model.Executor == null)
                    {
                        return;
                    }
                    // The participant is found by Name among the concrete entity type behind the
                    // role interface. When nothing matches, or the match is not a
                    // DCWorkflowParticipant, the executor is left unchanged.
                    var role = objectSpace.FindObject(typeof(Fentania.Docflow.DC.Participants.IDocflowParticipantRole).FindRealEntityType(), CriteriaOperator.Parse("[Name] = ?", model.Executor)) as DCWorkflowParticipant;
                    if (role != null)
                    {
                        task.Executor = role;
                    }
                    break;
                case ExecutorType.UserGroup:
                    if(model.Executor == null)
                    {
                        return;
                    }
                    // Same lookup by Name, but among user groups.
                    var group = objectSpace.FindObject(typeof(Fentania.Docflow.DC.Participants.IDocflowParticipantUserGroup).FindRealEntityType(), CriteriaOperator.Parse("[Name] = ?", model.Executor)) as DCWorkflowParticipant;
                    if (group != null)
                    {
                        task.Executor = group;
                    }
                    break;
                case ExecutorType.User:
                    if(model.Executor == null)
                    {
                        return;
                    }
                    // Same lookup by Name, but among users.
                    var user = objectSpace.FindObject(typeof(Fentania.Docflow.DC.Participants.IDocflowParticipantUser).FindRealEntityType(), CriteriaOperator.Parse("[Name] = ?", model.Executor)) as DCWorkflowParticipant;
                    if (user != null)
                    {
                        task.Executor = user;
                    }
                    break;
                // For a property executor, model.Executor holds the Id of a schema property whose
                // runtime value names the participant. A task whose MainObject is not a document
                // cannot resolve it.
                case ExecutorType.Property: var contextDocument = task.MainObject as IDocflowSupport;

                    if (contextDocument == null)
                    {
                        break;
                    }
					var propertyExecutor = contextDocument.CurrentSchema.Properties.FirstOrDefault(prop => prop.Id == model.Executor);
					if (propertyExecutor != null)
					{
						// A runtime task reads its own properties and any other task reads the
						// document's; both are matched to the schema node by its node path.
						var property = task is IDocflowTask 
									? ((IDocflowTask)task).Properties.FirstOrDefault(prop => prop.ModelId == propertyExecutor.NodePath) 
									: contextDocument.Properties.FirstOrDefault(prop => prop.ModelId == propertyExecutor.NodePath);
						if (property != null && property.Value != null)
						{
							// For a collection property only the first element is used. It is
							// brought into this object space through GetObject so the assigned
							// participant belongs to the same space as the task.
							if (property.Model is Fentania.Docflow.Model.IModelDocflowCollectionProperty)
							{
								var values = (IList)property.Value;
								if (values.Count > 0)
								{
									var val = ((IList)property.Value)[0];
									if (val is DCWorkflowParticipant)
									{
										task.Executor = objectSpace.GetObject<DCWorkflowParticipant>((DCWorkflowParticipant)val);
									}
								}
							}
							else if (typeof(DCWorkflowParticipant).IsAssignableFrom(property.PropertyType))
							{
								var execs = property.Value as DCWorkflowParticipant;
								if (execs != null)
								{
									task.Executor = execs;
								}
							}
							else if (property.PropertyType == typeof (string))
							{
								var value = property.Value as string;
								if (!string.IsNullOrWhiteSpace(value))
								{
									task.Executor = objectSpace.FindObject<DCWorkflowParticipant>(CriteriaOperator.Parse("ParticipantName = ?", value));
								}
							}
						}
					}
                    break;
            }
        }

        /// <summary>
        /// Метод запуска выполнения задачи
        /// </summary>
        /// <param name="owner">Таск или документ</param>
        public static void StartExecution(IDocflowTasksGroupsOwner owner)
        {
            // Newly started items are fetched through the owner's object space so their state
            // changes are tracked there.
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(owner);
            
            //Если у него будет мод, то Model не будет null
            if (owner is IDocflowTasksGroup)
            {
                // A group without a model is not started.
                if (((IDocflowTasksGroup) owner).Model == null)
                {
                    return;
                }
                //Запуск задач
                if (!((IDocflowTasksGroup)owner).IsSequential)
                {
                    // ToList materialises the filter before any state changes, so the query is not
                    // re-evaluated while the states are being modified.
                    foreach (var task in ((IDocflowTasksGroup)owner).TasksHierarchy.Where(x => x.State == WorkflowTaskStates.None).ToList())
                    {
                        objectSpace.GetObject(task).State = WorkflowTaskStates.InProcess;
                    }
                }
                else
                {
                    // In a sequential group only the lowest-priority unstarted task starts.
                    // Example: priorities 3, 1 and 2 start the task with priority 1. With no
                    // unstarted tasks, DefaultIfEmpty gives 0 and the lookup below finds nothing.
                    var minPriority = ((IDocflowTasksGroup)owner).TasksHierarchy.Where(x => x.State == WorkflowTaskStates.None).Select(z => z.Priority).DefaultIfEmpty().Min();
                    // The lookup matches priority over unstarted tasks only, so two such tasks
                    // sharing the minimum priority resolve to the first in the hierarchy.
                    var priorityTask = ((IDocflowTasksGroup)owner).TasksHierarchy.FirstOrDefault(x => x.State == WorkflowTaskStates.None && x.Priority == minPriority);
                    if (priorityTask != null)
                    {
                        priorityTask.State = WorkflowTaskStates.InProcess;
                    }
                }
            }
            else if(owner is IDocflowSupport)
            {
                // Both the model and the current schema are needed, because the schema decides
                // between parallel and sequential start.
                if (((IDocflowSupport) owner).Model == null || ((IDocflowSupport) owner).CurrentSchema == null)
                {
                    return;
                }
                // In parallel mode every unstarted group starts, and Rollback groups are not
                // filtered out here.
                if (((IDocflowSupport)owner).CurrentSchema.Tasks.IsParallel)
                {
                    foreach (var task in ((IDocflowSupport)owner).TasksGroups.Where(x => x.State == WorkflowTaskStates.None))
                    {
                        objectSpace.GetObject(task).State = WorkflowTaskStates.InProcess;
                    }
                }
                else
                {
                    // In sequential mode Rollback groups are excluded and the lowest Priority
                    // starts. OrderBy is stable, so among equal priorities the first in collection
                    // order wins.
                    var orderedTasks = ((IDocflowSupport)owner).TasksGroups.Where(x => x.Model.TasksGroupType != Model.TasksGroupType.Rollback && x.State == WorkflowTaskStates.None).OrderBy(x => x.Priority);
                    var firstTask = orderedTasks.FirstOrDefault();
                    if (firstTask != null)
                    {
                        objectSpace.GetObject(firstTask).State = WorkflowTaskStates.InProcess;
                    }                    
                }
            }
        }
        
        /// <summary>
        /// Запуск элемента контейнера задач
        /// </summary>
        /// <param name="task">Текущая задача</param>
        public static void ExecuteNextItem(IDocflowTask task)
        {
            //Ищем задачи шаблона которые еще не выполнены
            var index = 0;
            // The scan finds the position of the current task's model within its group's model
            // list. Repository links are matched by their Definition and other nodes by reference;
            // if nothing matches, the index ends at Count.
            foreach (var item in task.TasksGroup.Model.Tasks)
            {
                if (item is Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)
                {
                    if (((Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)item).RepositoryItem.Definition != task.Model)
                    {
                        index++;
                        continue;
                    }
                    // A link whose definition matches stops the scan here, and a non-matching link
                    // never reaches the reference comparison below.
                    break;
                }
                if ((item is Fentania.Docflow.Model.IModelDocflowTasksGroup || item is Fentania.Docflow.Model.IModelDocflowTask) && item == task.Model)
                {
                    break;
                }
                index++;
            }
            //Выполняем след задачу
            index++;
            // Template items are skipped. Example: in [A, template, B] with current A at 0, the
            // index becomes 1, then 2, and B is generated.
            for (; index < task.TasksGroup.Model.Tasks.Count && task.TasksGroup.Model.Tasks[index].IsTemplate; index++) ;
            // Если он вышел за пределы коллекции то это была последняя или он не нашел задачи для запуска - значит закрываем текущую
            if (index < task.TasksGroup.Model.Tasks.Count)
            {
                var nextModel = task.TasksGroup.Model.Tasks[index];
                GenerateNewTask(task.TasksGroup, nextModel);
            }
            else
            {
                // With no further item (current B at 2 gives index 3, which is not below 3), the
                // whole group is marked Completed.
                task.TasksGroup.State = WorkflowTaskStates.Completed;
            }
        }

        /// <summary>
        /// Запуск элемента контейнера задач
        /// </summary>
        public static void ExecuteNextItem(IDocflowTasksGroup task)
        {
            // A group attached directly to a document advances through the schema's top-level
            // list. A nested group advances through its parent group's model list.
            if (task.Document != null)
            {
                //Ищем задачи шаблона которые еще не выполнены
                var index = 0;
                // At the top level, only group nodes and repository links are matched against the
                // current group's model.
                foreach (var item in task.Document.CurrentSchema.Tasks)
                {
                    if (item is Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)
                    {
                        if (((Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)item).RepositoryItem.Definition != task.Model)
                        {
                            index++;
                            continue;
                        }
                        break;
                    }
                    if ((item is Fentania.Docflow.Model.IModelDocflowTasksGroup) && item == task.Model)
                    {
                        break;
                    }
                    index++;
                }
                //Выполняем след задачу
                index++;
                // Template entries are skipped exactly as in the task overload.
                for (; index < task.Document.CurrentSchema.Tasks.Count && task.Document.CurrentSchema.Tasks[index].IsTemplate; index++) ;
                Fentania.Docflow.Model.IModelDocflowTasksGroupMember nextModel = null;
                if (index < task.Document.CurrentSchema.Tasks.Count)
                {
                    nextModel = task.Document.CurrentSchema.Tasks[index];
                    if (nextModel is Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)
                    {
                        // A link is replaced by its definition so the group is created from the
                        // real model node.
                        nextModel = ((Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)nextModel).RepositoryItem.Definition;
                    }
                }
                // When nothing follows, the method returns without marking anything Completed,
                // unlike the nested branch and the task overload.
                if (nextModel == null)
                {
                    return;
                }
                // The cast requires the next top-level item to be a group node; any other node
                // type throws InvalidCastException.
                var taskExec = task.Document.CreateTasksGroup((Fentania.Docflow.Model.IModelDocflowTasksGroup)nextModel);
                if (taskExec != null)
                {
                    // The new group starts immediately, which drives its own children in the same
                    // way as StartExecution.
                    taskExec.State = WorkflowTaskStates.InProcess;
                }
            }
            else
            {
                //Ищем задачи шаблона которые еще не выполнены
                var index = 0;
                // Same position scan as the task overload, but within the parent group's model,
                // where both tasks and groups may appear.
                foreach (var item in task.ParentTaskGroup.Model.Tasks)
                {
                    if (item is Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)
                    {
                        if (((Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)item).RepositoryItem.Definition !=
                            task.Model)
                        {
                            index++;
                            continue;
                        }
                        break;
                    }
                    if ((item is Fentania.Docflow.Model.IModelDocflowTasksGroup ||
                         item is Fentania.Docflow.Model.IModelDocflowTask) && item == task.Model)
                    {
                        break;
                    }
                    index++;
                }
                //Выполняем след задачу
                index++;
                for (; index < task.ParentTaskGroup.Model.Tasks.Count && task.ParentTaskGroup.Model.Tasks[index].IsTemplate; index++) ;
                // Если он вышел за пределы коллекции то это была последняя или он не нашел задачи для запуска - значит закрываем текущую
                if (index < task.ParentTaskGroup.Model.Tasks.Count)
                {
                    var nextModel = task.ParentTaskGroup.Model.Tasks[index];
                    // The next sibling is created under the parent group and started by
                    // GenerateNewTask.
                    GenerateNewTask(task.ParentTaskGroup, nextModel);
                }
                else
                {
                    // When this group was the last non-template item, the parent group is
                    // completed instead.
                    task.ParentTaskGroup.State = WorkflowTaskStates.Completed;
                }
            }
        }

        /// <summary>
        /// Creates the signature record for a signature-task model and attaches it to the document.
        /// Its runtime type is chosen by the model's type.
        /// </summary>
        public static IDocflowSignature AddSignature(IObjectSpace objectSpace,
            Fentania.Docflow.Model.IModelDocflowSignatureTask state, IDocflowSupport document, int index, IDocflowTasksHierarchy runtimeTask = null)
        {
            IDocflowSignature signature;
            if (state is Fentania.Docflow.Model.IModelDocflowApprovalSignatureTask)
            {
                signature = objectSpace.CreateObject<IDocflowApprovalSignature>();
            }
            else if (state is Fentania.Docflow.Model.IModelDocflowAutomaticSignatureTask)
            {
                signature = objectSpace.CreateObject<IDocflowAutomaticSignature>();
            }
            else if (state is Fentania.Docflow.Model.IModelDocflowConditionalSignatureTask)
            {
                signature = objectSpace.CreateObject<IDocflowConditionalSignature>();
            }
            else
            {
                // Any model that is not an approval, automatic or conditional signature task gets
                // a dependent signature.
                signature = objectSpace.CreateObject<IDocflowDependentSignature>();
            }
            signature.Index = index;
            signature.Name = state.Id;
            signature.Document = document;
            // The as-cast leaves SignatureTask null when the runtime item is a group rather than a
            // task.
            signature.SignatureTask = runtimeTask as IDocflowTask;
            // Dates come from the runtime item when one exists. Otherwise they are computed from
            // the model strings in the document's context. A duration string such as "2d" as
            // ExpectedStart yields null here because no start date is given.
            signature.ExpectedStartDate = runtimeTask != null 
											? runtimeTask.ExpectedStartDate 
											: SetDate(null, state.ExpectedStart, true, null, document);
            // The deadline is counted from the start just computed, so an empty Deadline falls
            // back to the start plus one day, or to the current time if the start is null.
            signature.ExpectedEndDate = runtimeTask != null 
											? runtimeTask.ExpectedEndDate 
											: SetDate(signature.ExpectedStartDate, state.Deadline, false, null, document);
            // The node path identifies the model node and is later compared with the schema node
            // path, as in the property executor lookup.
            signature.ModelId = ModelEditorHelper.GetModelNodePath((ModelNode)state);
            document.Signatures.Add(signature);
            return signature;
        }

        public static void CreateProperties(IObjectSpace objectSpace,
                                             IList<Fentania.Docflow.Model.IModelDocflowProperty> properties, 
                                             IDocflowTask ownerTask = null, 
                                             IDocflowSupport ownerDocument = null, 
                                             IDocflowTasksGroup ownerTasksGroup = null)
        {
            // One runtime property is created for each model property and attached to whichever
            // owner argument is set.
            foreach (Fentania.Docflow.Model.IModelDocflowProperty property in properties)
            {
                // Non-binding properties without a term are skipped and logged. Binding properties
                // are created even without one.
                if(!(property is Fentania.Docflow.Model.IModelDocflowBindingProperty) && property.Term == null)
                {
                    DevExpress.Persistent.Base.Tracing.Tracer.LogVerboseText(String.Format("Для реквизита {0} необходимо указать термин", property.Id));
                    continue;
                }
                var parameterObject = objectSpace.CreateObject<IDocflowProperty>();
                parameterObject.Name = property.Id;
                //Тип свойства
                if (property is Fentania.Docflow.Model.IModelDocflowBindingProperty)
                {
                    // Binding properties are always stored as strings.
                    parameterObject.ValueType = typeof(string);
                }
                else
                {
                    // Value types are switched to their nullable form so an unset value can be
                    // held as null. All other types pass through unchanged.
                    var valueType = property.Type;
                    if (property.Type == typeof(bool))
                    {
                        valueType = typeof(Nullable<bool>);
                    }
                    if (property.Type == typeof(int))
                    {
                        valueType = typeof(Nullable<int>);
                    }
                    if (property.Type == typeof(float))
                    {
                        valueType = typeof(Nullable<float>);
                    }
                    if (property.Type == typeof(decimal))
                    {
                        valueType = typeof(Nullable<decimal>);
                    }
                    if (property.Type == typeof(double))
                    {
                        valueType = typeof(Nullable<double>);
                    }
                    if (property.Type == typeof(DateTime))
                    {
                        valueType = typeof(Nullable<DateTime>);
                    }
                    parameterObject.ValueType = valueType;
                }
                
                parameterObject.ModelId = ModelEditorHelper.GetModelNodePath((ModelNode)property);
                // Owner precedence is document, then task, then group. With no owner the object is
                // still created but attached to nothing.
                if (ownerDocument != null)
                {
                    parameterObject.Document = ownerDocument;
                    ownerDocument.Properties.Add(parameterObject);
                }
                else if (ownerTask != null)
                {
                    // Calculated properties get no value at creation.
                    if (!property.IsCalculated)
                    {
                        if (String.IsNullOrEmpty(property.Value))
                        {
                            // With no expression, the value is copied from the group's property of
                            // the same name. First throws if the group has no such property, so
                            // the group's properties must already exist.
                            parameterObject.Value = ownerTask.TasksGroup.Properties.First(x => x.Name == parameterObject.Name).Value;
                        }
                        else
                        {
                            //Если выражение задано
                            var calculatedValue = ModelExpressionCalculator.GetValue(property.Value, ownerTask);
                            // For binding properties the result is computed but not stored.
                            if (!(property is Fentania.Docflow.Model.IModelDocflowBindingProperty))
                            {
                                // A null or blank result falls back to the group's same-named
                                // property. FirstOrDefault tolerates its absence and leaves the
                                // value unset.
                                if (calculatedValue != null && ! String.IsNullOrWhiteSpace(calculatedValue.ToString()))
                                {
                                    parameterObject.Value = calculatedValue;
                                }
                                else
                                {
                                    var roleProperty = ownerTask.TasksGroup.Properties.FirstOrDefault(x => x.Name == parameterObject.Name);
                                    if (roleProperty != null)
                                    {
                                        parameterObject.Value = roleProperty.Value;
                                    }
                                }
                                
                            }
                        }

                    }                    
                    parameterObject.Task = ownerTask;
                    ownerTask.LocalProperties.Add(parameterObject);
                }
                else if (ownerTasksGroup != null)
                {
                    // Same rules as for a task, except the fallback comes from the parent group,
                    // or from the document for a top-level group.
                    if (!property.IsCalculated)
                    {
                        if (String.IsNullOrEmpty(property.Value))
                        {
                            // First again requires the same-named property to exist in the group's
                            // Properties, and throws otherwise.
                            parameterObject.Value = ownerTasksGroup.Properties.First(x => x.Name == parameterObject.Name).Value;
                        }
                        else
                        {
                            //Если выражение задано
                            var calculatedValue = ModelExpressionCalculator.GetValue(property.Value, ownerTasksGroup);
                            if (!(property is Fentania.Docflow.Model.IModelDocflowBindingProperty))
                            {
                                if (calculatedValue != null && !String.IsNullOrWhiteSpace(calculatedValue.ToString()))
                                {
                                    parameterObject.Value = calculatedValue;
                                }
                                else
                                {
                                    // A group with no parent group is assumed to have a Document
                                    // to fall back to.
                                    var prop = ownerTasksGroup.ParentTaskGroup != null
                                                   ? ownerTasksGroup.ParentTaskGroup.Properties.FirstOrDefault(
                                                       x => x.Name == parameterObject.Name)
                                                   : ownerTasksGroup.Document.Properties.FirstOrDefault(
                                                       x => x.Name == parameterObject.Name);
                                    if (prop != null)
                                    {
                                        parameterObject.Value = prop.Value;
                                    }
                                }                                
                            }
                            
                        }

                    }
                    parameterObject.TasksGroup = ownerTasksGroup;
                    ownerTasksGroup.LocalProperties.Add(parameterObject);
                }
            }
        }

        /// <summary>
        /// Создание новой задачи для контейнера задач
        /// </summary> 
        /// <param name="task">Контейнер задачи</param>
        /// <param name="model">Модель новой задачи</param>
        public static DCWorkflowTask GenerateNewTask(IDocflowTasksGroup task, Fentania.Docflow.Model.IModelDocflowTasksGroupMember model)
		{
			// Links are checked first and created as groups from their definition. A model of any
			// other type creates nothing and returns null.
			DCWorkflowTask t = null;
			if (model is Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)
			{
				t = task.CreateTasksGroup(((Fentania.Docflow.Model.IModelDocflowSchemaRepositoryItemLink)model).RepositoryItem.Definition);
			}
			else if (model is Fentania.Docflow.Model.IModelDocflowTasksGroup)
			{
				t = task.CreateTasksGroup(model as Fentania.Docflow.Model.IModelDocflowTasksGroup);
			}
			else if (model is Fentania.Docflow.Model.IModelDocflowTask)
			{
				t = task.CreateTask(model as Fentania.Docflow.Model.IModelDocflowTask);
			}
			if (t != null)
			{
				// The new item starts immediately.
				t.State = WorkflowTaskStates.InProcess;
			}
			return t;
		}
        /// <summary>
        /// Задает сигнатурам механизм выполнения
        /// </summary> 
        /// <param name="signature">Зависимая сигнатура</param>
        public static void SetDependentSignatures(IDocflowDependentSignature signature)
		{
			// The status is reset on each call, so it stays NotViewed unless a decision is reached
			// below.
			signature.SignatureStatus = SignatureStatus.NotViewed;

			var taskModel = (Fentania.Docflow.Model.IModelDocflowDependentSignatureTask)signature.Model;
			// Only linked documents whose type matches the model's document class are considered;
			// a schema set in the model narrows them further by reference.
			var links = signature.Document.LinkedDocuments
    						.Where(x => taskModel.Document.ModelClass.TypeInfo.Type.IsInstanceOfType(x)).ToList();
			if (taskModel.Schema != null)
			{
				links = links.Where(x => x.CurrentSchema == taskModel.Schema).ToList();
			}
			if (links.Any())
			{
				// All signatures of those documents are pooled, and this signature is removed in
				// case it appears among them.
				var signatures = links.SelectMany(x => x.Signatures).ToList();
				//удаляем подписи у задачи так как она еще не выполнилась
				signatures.Remove(signature);
				// A decision is made only when none of the pooled signatures is NotViewed. An
				// empty pool passes this test: AND mode then gives Yes and OR mode gives No.
				if (signatures.All(x => x.SignatureStatus != SignatureStatus.NotViewed))
				{
					// AND mode: any No gives No, so [Yes, No] gives No. OR mode: any Yes gives
					// Yes, so [Yes, No] gives Yes.
					signature.SignatureStatus = taskModel.UseANDForSignatures 
						? (signatures.Any(x => x.SignatureStatus == SignatureStatus.No) ? SignatureStatus.No : SignatureStatus.Yes) 
						: (signatures.Any(x => x.SignatureStatus == SignatureStatus.Yes) ? SignatureStatus.Yes : SignatureStatus.No);
				}
			}
			else
			{
				// With no matching linked documents, the dependency is satisfied automatically.
				signature.SignatureStatus = SignatureStatus.Yes;
			}
			// The signature's task completes only once a Yes or No has been set.
			if (signature.SignatureTask != null && signature.SignatureStatus != SignatureStatus.NotViewed)
			{
			    signature.SignatureTask.State = WorkflowTaskStates.Completed;
			}
		}
    }
}
