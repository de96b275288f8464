/*
 * Splits an instruction string into a method name and parameters. When the separator is a space,
 * Parse removes a wrapping '(' and ')', puts them back, trims, and splits on single spaces. The
 * resulting descriptor has MethodName as the first piece, Params as the remaining pieces, and
 * Operator as the first two pieces joined by spilt. ToString joins MethodName and Params back
 * together with spilt.
 */
using System;
using System.Text;

namespace PeltaRo.App
{
    public class OperatorDescriptor
    {
        string spilt;
        string methodName;
        string[] parameters;

        /// <summary>
        /// An instance made only through this constructor leaves MethodName and Params null; Parse
        /// fills both through the private fields.
        /// </summary>
        public OperatorDescriptor(string oper, string spilt)//操作符描述类
        {
            this.spilt = spilt;
            Operator = oper;
        }

        public string Operator { get; private set; }
        public string MethodName { get => methodName; private set => methodName = value; }
        public string[] Params { get => parameters; private set => parameters = value; }

        public override string ToString()
        {
            // Example: MethodName LD with Params [X0] gives "LD X0". With an empty Params the
            // result ends in the separator, as in "NOP ".
            return methodName + spilt + string.Join(spilt, parameters);
        }

        /// <summary>
        /// 文本格式：指令 [参数1] [参数2] [参数3]
        /// </summary>
        /// <param name="oper"></param>
        /// <param name="spilt"></param>
        /// <returns></returns>
        public static OperatorDescriptor Parse(string oper, string spilt = " ")
        {
            //1. 用空格分割指令和参数。
            var orderBuilder = new StringBuilder();
            bool leftEscape = false;
            bool rightEscape = false;
            // Only the segments before the first '(' and after the last '(' are used. A leading
            // '(' leaves an empty first segment; both it and the final ')' are removed here and
            // then put back.
            string[] pair = oper.Split('(');
            int len = pair.Length;

            // Bracket handling applies only to the space separator. Any other separator takes oper
            // whole, yet step 4 still splits on spaces, so spilt only changes how Operator and
            // ToString join the pieces.
            if (spilt == " ")
            {
                //2. 去掉括号
                if (oper.StartsWith("("))
                {
                    leftEscape = true;
                    if (len > 1)
                    {
                        orderBuilder.Append(pair[1]);
                    }
                }
                else
                {
                    orderBuilder.Append(pair[0]);
                }

                if (pair.Length > 1)
                {
                    string rParen = pair[pair.Length - 1];
                    // A last segment ending in ')' sets rightEscape and removes the builder's
                    // final character, which step 3 appends again. Example: "(A B)" splits into ""
                    // and "A B)", the builder holds "A B", and it is rebuilt as "(A B)".
                    if (rParen == ")" || rParen[rParen.Length - 1] == ')')
                    {
                        rightEscape = true;
                        orderBuilder.Length -= 1;
                    }
                }
            }
            else
            {
                orderBuilder.Append(oper);
            }

            //3.接上括号
            if (leftEscape)
            {
                orderBuilder.Insert(0, '(');
            }

            if (rightEscape)
            {
                orderBuilder.Append(')');
            }

            //4.按空格分割
            pair = orderBuilder.ToString().Trim().Split(' ');

            //5.提取指令、参数
            var parameters = new string[Math.Max(pair.Length - 2, 0)];
            // After Trim, the last piece is never empty once there are two or more pieces. This
            // branch therefore sizes parameters to every piece after the first, and the loop below
            // fills them in order. "LD X0" gives the pieces LD and X0, so the single parameter is
            // X0.
            if (pair.Length > 1 && pair[pair.Length - 1] != "") //用space分割的最后一个不为空
            {
                parameters = new string[pair.Length - 1];
                parameters[parameters.Length - 1] = pair[pair.Length - 1];
            }
            for (int i = 1; i <= parameters.Length; i++)
            {
                parameters[i - 1] = pair[i];
            }

            //6.返回指令描述
            string instruct = pair.Length > 1 ? pair[0] + spilt + pair[1] : pair[0];
            // Operator keeps the first two pieces joined by spilt, so "(A B)" yields Operator "(A
            // B)", MethodName "(A" and Params ["B)"].
            return new OperatorDescriptor(instruct, spilt)
            {
                methodName = pair[0],
                parameters = parameters,
            };
        }
    }
}
