/*
 * Parameter sets implement CopyTo through an out argument and WriteToPLC, which returns an
 * ErrCodeEnum code.
 */
using System.Xml.Serialization;
using PeltaRo.App.Common;

namespace PeltaRo.App.XCPLC
{
	/// <summary>
	/// 参数同意接口
	/// </summary>
	public interface IGBOX_4G_Params
	{
		void CopyTo(out IGBOX_4G_Params pm);
		ErrCodeEnum WriteToPLC(XNetSocketClient.XNet xnet);
	}
}
