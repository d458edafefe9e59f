/*
 * Carries a list of Combination objects together with one separate source Combination.
 */
using System;
using System.Collections.Generic;

namespace Renlator.Agency.Data
{
    public class GetCombinationListRequest
    {
        /// <summary>
        /// Starts as an empty list, while source stays null until assigned.
        /// </summary>
        public List<Combination> oList { get; set; } = new List<Combination>();
        public Combination source { get; set; }
    }
}
