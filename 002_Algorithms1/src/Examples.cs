/*
 * Builds the processor network for each example. Every method creates the processor objects, whose
 * constructors already start their polling threads, then wires their references to each other. It
 * then injects input values whose changes travel through the network by flags polled every 10 ms.
 * Wiring must come before any input, because a thread that sees a flag reads through its link
 * properties. Each method returns right after the last input, and the started threads keep running
 * and produce the console output afterwards.
 */
using Algorithms1.Example1;
using System;
using System.Threading;

namespace Algorithms1
{
    public static class Examples
    {
        public static void Example1()
        {
            var p1 = new Example1.Processor1();
            var p2 = new Example1.Processor2();

            // Both links are set before any value, so the polling threads never meet a null
            // partner when a flag is raised.
            p1.State2 = p2;
            p2.State1 = p1;

            Thread.Sleep(200); //Чтобы процессы успели создаться

            // Processor1 raises its flag, its next poll signals Processor2, and Processor2's next
            // poll prints 10, roughly two 10 ms cycles later.
            p1.a = 10;
        }

        public static void Example2()
        {
            var p1 = new Example2.Processor1();
            var p2 = new Example2.Processor2();

            p1.State2 = p2;
            p2.State1 = p1;

            Thread.Sleep(200); //Чтобы процессы успели создаться

            p1.a = 12;

            // The 1000 ms gap is far longer than the 10 ms polling, so 12 is normally printed
            // before a becomes 10, and both values appear.
            Thread.Sleep(1000);
            p1.a = 10;
        }

        public static void Example3()
        {
            var p1 = new Example3.Processor1();
            var p2 = new Example3.Processor2();
            var p3 = new Example3.Processor3();
            var p4 = new Example3.Processor4();

            var a2_3 = new  Example3.Alu_2_3
            {
                State1 = p1,
                State2 = p2,
                State3 = p3,
            }


            ;

            p1.State4 = p4;
            p2.State3 = p3; p2.Alu_2_3 = a2_3;
            p3.State2 = p2; p3.Alu_2_3 = a2_3;
            p4.State1 = p1;

            Thread.Sleep(200); //Чтобы процессы успели создаться

            // b = 10 arrives while Processor2.a is still null, so Processor3 does not wake the
            // ALU. After the 250 ms pause, a = 5 lets Processor2 wake it, giving c = 5 * 10 = 50,
            // which Processor1 passes on and Processor4 prints.
            p3.b = 10;
            Thread.Sleep(250); //подождем, пусть сигнал дойдет дальше
            p2.a = 5;
        }

        public static void Example4()
        {
            Console.Write("Classic computer calculated = ");
            // Direct result: 3 * (100 + sin(π/4)) = 3 * 100.7071 ≈ 302.12.
            Console.WriteLine(3.0 * (100 + Math.Sin(Math.PI / 4)));

            var p1 = new Example4.Processor1();
            var p2 = new Example4.Processor2();
            var p3 = new Example4.Processor3();
            var p4 = new Example4.Processor4();
            var p5 = new Example4.Processor5();
            var p6 = new Example4.Processor6();
            var p7 = new Example4.Processor7();
            var p8 = new Example4.Processor8();
            var p9 = new Example4.Processor9();
            var p10 = new Example4.Processor10();
            var p11 = new Example4.Processor11();
            var p12 = new Example4.Processor12();
            var p13 = new Example4.Processor13();

            var a2_7 = new Example4.Alu_2_7
            {
                State1 = p1,
                State2 = p2,
                State7 = p7,
            }


            ;

            var a3_4 = new  Example4.Alu_3_4
            {
                State2 = p2,
                State3 = p3,
                State4 = p4,
            }


            ;

            var a5_6 = new  Example4.Alu_5_6
            {
                State4 = p4,
                State5 = p5,
                State6 = p6,
            }


            ;

            var a8_11 = new  Example4.Alu_8_11
            {
                State7 = p7,
                State8 = p8,
                State11 = p11,
            }


            ;

            var a9_10 = new  Example4.Alu_9_10
            {
                State8 = p8,
                State9 = p9,
                State10 = p10,
            }


            ;

            p1.State13 = p13;
            p2.State7 = p7; p2.Alu_2_7 = a2_7;
            p3.State4 = p4; p3.Alu_3_4 = a3_4;
            p4.State3 = p3; p4.Alu_3_4 = a3_4;
            p5.State6 = p6; p5.Alu_5_6 = a5_6;
            p6.State5 = p5; p6.Alu_5_6 = a5_6;
            p7.State2 = p2; p7.Alu_2_7 = a2_7;
            p8.State11 = p11; p8.Alu_8_11 = a8_11;
            p9.State10 = p10; p9.Alu_9_10 = a9_10;
            p10.State9 = p9; p10.Alu_9_10 = a9_10;
            p11.State8 = p8; p11.Alu_8_11 = a8_11;
            // Processor12 gets ClockCycle 9800, so it sleeps 10000 − 9800 = 200 ms per poll
            // instead of 10 ms.
            p12.State11 = p11; p12.ClockCycle = 9800;
            p13.State1 = p1;

            Thread.Sleep(200); //Чтобы процессы успели создаться

            p6.x = 10;
            p9.x = 10.0;
            p10.x = 10;
            p12.a = Math.PI / 4;
        }

        public static void Example5()
        {
            var p1 = new Example5.Processor1();
            var p2 = new Example5.Processor2();
            var p3 = new Example5.Processor3();
            var p4 = new Example5.Processor4();
            var p5 = new Example5.Processor5();
            var p6 = new Example5.Processor6();
            var p7 = new Example5.Processor7();
            var p8 = new Example5.Processor8();

            p1.State7 = p7;
            p2.State7 = p7;
            p3.State7 = p7;
            p4.State7 = p7;
            p5.State7 = p7;
            p6.State7 = p7;
            p7.State8 = p8;
            p8.State7 = p7;

            // Values are assigned straight after wiring, without the startup pause used in the
            // other examples.
            p5.Value = 9;
            p1.Value = 7;
            p3.Value = 5;
            p6.Value = 8;
            p2.Value = 2;
            p4.Value = 3;
        }
    }
}
