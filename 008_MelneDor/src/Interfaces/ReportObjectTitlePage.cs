/*
 * Defines the setup page for ReportObjectTitle records, served by ReportObjectTitleAPILogic. It
 * has three fields: Property, Default and Note. Property and Default are flagged with true.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Report.Logics;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the report object titles and adds, edits, views and removes them.
    /// </summary>
    public class ReportObjectTitlePage : SetupPage<ReportObjectTitle, ReportObjectTitleAPILogic>
    {
        public ReportObjectTitlePage() : base(Domain.Resources.ReportObjectTitle,
            new SetupField("Property", nameof(ReportObjectTitle.Property), true),
            new SetupField("លំនាំដើម", nameof(ReportObjectTitle.Default), true),
            new SetupField(Domain.Resources.Note, nameof(ReportObjectTitle.Note)))
        {
        }

        /// <summary>
        /// Each call returns a new ReportObjectTitleSearch as the page's search model.
        /// </summary>
        protected override ISearchModel SearchModel() => new ReportObjectTitleSearch();
    }
}
