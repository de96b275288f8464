/*
 * Serializable record of a rule error: its kind, the grid position it concerns and a message.
 */
using System;
using System.Drawing;

namespace LannoVio.Control.Compile
{
    [Serializable]    
    public class RuleErr
    {
        private RuleErrType m_ruleErrType;  
        /// <summary>
        /// offset
        /// </summary>
        private Point m_ttxOffset;
        private string m_ttxErrInfo;

        public RuleErrType RuleErrType
        {
            get
            {
                return m_ruleErrType;
            }
            set { m_ruleErrType = value; }
        }
        /// <summary>
        /// SFCBlock.GetNodeTrees passes this position's text to the show event to point at the
        /// primitive that failed.
        /// </summary>
        public Point XY 
        {
            get
            {
                return m_ttxOffset;
            }
            set
            {
                m_ttxOffset = value;
            }
        }
        public string Info 
        {
            get
            {
                return m_ttxErrInfo;
            }
            set
            {
                m_ttxErrInfo = value;
            }
        }
    }
}
