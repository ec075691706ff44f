/*
 * Holds the same fields as ProjectGumrukOnayAddViewModelHDF, for reading a stock's customs
 * approval by sto_Guid. ÖTV type, list number and customs tax rate are strings, and the ÖTV amount
 * is a decimal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Concrete.IxvaTo;

namespace Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels
{
    public class ProjectGumrukOnayViewModelHDF
    {
        public Guid sto_Guid { get; set; }

        public string GTIPKodu { get; set; }

        public int VergiPointer { get; set; }

        public string OtvUygulama { get; set; }

        public decimal OtvOranTutar { get; set; }

        public string OtvListeNo { get; set; }

        public string GumrukVergiOrani { get; set; }

        public bool GumrukOnayDurumu { get; set; }
    }
}
