/*
 * Flattens a docflow schema's task tree for the model. Schema tasks are groups or repository
 * links, where a link stands for its repository item's Definition group, and groups can nest both
 * kinds. Each collector walks this tree depth-first through a recursive helper that appends to a
 * shared list. The collectors gather all tasks, only signature tasks, or the distinct stage names
 * that form the plan.
 */
using System;
using Fentania.BC.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using System.Collections.Generic;
using System.Linq;

namespace Fentania.Docflow.Model{
    [DomainLogic(typeof(IModelDocflowSchema))]
    public class IModelDocflowSchemaLogic {

        /// <summary>
        /// Only the top level is gathered: direct groups first, then the definitions behind direct
        /// links, with no descent into nested groups.
        /// </summary>
        public static IList<IModelDocflowTasksGroup> Get_AllTasksGroups(IModelDocflowSchema instance){
            var tasksGroups = new List<IModelDocflowTasksGroup>();
            tasksGroups.AddRange(instance.Tasks.OfType<IModelDocflowTasksGroup>());
            tasksGroups.AddRange((instance.Tasks.OfType<IModelDocflowSchemaRepositoryItemLink>()).Select(link => link.RepositoryItem.Definition));
            return tasksGroups;
        }

        public static IList<IModelDocflowTask> Get_GetAllTasks(IModelDocflowSchema instance){
            var tasks = new List<IModelDocflowTask>();
            // Order follows the schema, and a definition linked twice contributes its tasks twice.
            foreach (IModelDocflowSchemaOwner owner in instance.Tasks){
                if (owner is IModelDocflowTasksGroup){
                    AddTask((IModelDocflowTasksGroup)owner, tasks);
                }
                else if (owner is IModelDocflowSchemaRepositoryItemLink){
                    AddTask(((IModelDocflowSchemaRepositoryItemLink)owner).RepositoryItem.Definition, tasks);
                }
            }
            return tasks;
        }

        static void AddTask(IModelDocflowTasksGroup tasksGroup, List<IModelDocflowTask> tasks){
            // A group's direct tasks come before those of its nested groups and links, which are
            // then visited in their listed order.
            tasks.AddRange(tasksGroup.Tasks.OfType<IModelDocflowTask>());
            foreach (IModelDocflowTasksGroupMember member in tasksGroup.Tasks){
                if (member is IModelDocflowTasksGroup){
                    AddTask((IModelDocflowTasksGroup)member, tasks);
                }
                else if (member is IModelDocflowSchemaRepositoryItemLink){
                    AddTask(((IModelDocflowSchemaRepositoryItemLink)member).RepositoryItem.Definition, tasks);
                }
            }
        }

        public static IList<IModelDocflowSignatureTask> Signatures(IModelDocflowSchema instance){
            var signatures = new List<IModelDocflowSignatureTask>();
            foreach (IModelDocflowSchemaOwner owner in instance.Tasks){
                if (owner is IModelDocflowTasksGroup){
                    AddSignature((IModelDocflowTasksGroup)owner, signatures);
                }
                else if (owner is IModelDocflowSchemaRepositoryItemLink){
                    AddSignature(((IModelDocflowSchemaRepositoryItemLink)owner).RepositoryItem.Definition, signatures);
                }
            }
            return signatures;
        }

        static void AddSignature(IModelDocflowTasksGroup tasksGroup, List<IModelDocflowSignatureTask> signatures){
            // Same traversal as AddTask, but only signature tasks are kept.
            signatures.AddRange(tasksGroup.Tasks.OfType<IModelDocflowSignatureTask>());
            foreach (IModelDocflowTasksGroupMember member in tasksGroup.Tasks){
                if (member is IModelDocflowTasksGroup){
                    AddSignature((IModelDocflowTasksGroup)member, signatures);
                }
                else if (member is IModelDocflowSchemaRepositoryItemLink){
                    AddSignature(((IModelDocflowSchemaRepositoryItemLink)member).RepositoryItem.Definition, signatures);
                }
            }
        }

        public static IList<string> PlanItems(IModelDocflowSchema instance){
            var plan = new List<string>();
            foreach (IModelDocflowSchemaOwner owner in instance.Tasks){
                if (owner is IModelDocflowTasksGroup){
                    AddPlan((IModelDocflowTasksGroup)owner, plan);
                }
                else if (owner is IModelDocflowSchemaRepositoryItemLink){
                    AddPlan(((IModelDocflowSchemaRepositoryItemLink)owner).RepositoryItem.Definition, plan);
                }
            }
            return plan;
        }

        /// <summary>
        /// Stages from the group's own tasks come first, then those from all nested groups, then
        /// those from all linked definitions, rather than following the members' listed order.
        /// </summary>
        static void AddPlan(IModelDocflowTasksGroup tasksGroup, IList<string> plan){
            foreach (IModelDocflowTask task in tasksGroup.Tasks.OfType<IModelDocflowTask>()
                .Where(x => !String.IsNullOrEmpty(x.Stage)).Where(task => !plan.Contains(task.Stage))){
                plan.Add(task.Stage);
            }
            foreach (IModelDocflowTasksGroup member in tasksGroup.Tasks.OfType<IModelDocflowTasksGroup>()){
                AddPlan(member, plan);
            }
            foreach (IModelDocflowSchemaRepositoryItemLink member in tasksGroup.Tasks.OfType<IModelDocflowSchemaRepositoryItemLink>()){
                AddPlan(member.RepositoryItem.Definition, plan);
            }
        }
    }
}
