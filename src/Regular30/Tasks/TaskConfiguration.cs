/*
 * Pairs a factory that creates an ITask with an action that configures its buttons.
 */
using System;

namespace Regular30.Tasks
{
    public class TaskConfiguration
    {
        public Func<ITask> CreateTask { get; set; }
        public Action<ITask> ConfigureButtons { get; set; }
    }
}
