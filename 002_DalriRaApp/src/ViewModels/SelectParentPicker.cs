using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalriRa.App.Models;
using Xamarin.Forms;

namespace DalriRa.App.ViewModels
{
    /// <summary>
    /// Parent choice for a panel: Show offers the list as an action sheet and returns the entry picked.
    /// </summary>
    public class SelectParentPicker
    {
        private readonly Func<SelectParentPicker, Task> action;

        public SelectParentPicker(Func<SelectParentPicker, Task> action)
        {
            this.action = action;
        }

        public Task Run() => action(this);

        public async Task<PullDownListEntity> Show(List<PullDownListEntity> source, string current)
        {
            var values = (source ?? new List<PullDownListEntity>()).Select(x => x.Value).ToArray();
            var picked = await Application.Current.MainPage.DisplayActionSheet(current, "取消", null, values);
            return source?.FirstOrDefault(x => x.Value == picked) ?? new PullDownListEntity { Key = source?.FirstOrDefault(x => x.Value == current)?.Key };
        }
    }

    /// <summary>
    /// Runs one panel action at a time; a tap while one is open is ignored.
    /// </summary>
    public class PanelActiveRunner
    {
        public static PanelActiveRunner Instance { get; } = new PanelActiveRunner();

        private bool running;

        public async void Execute(SelectParentPicker picker)
        {
            if (running) return;
            running = true;
            try { await picker.Run(); }
            finally { running = false; }
        }
    }
}
