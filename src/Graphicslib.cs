/*
 * Looks up a graphics card's specification strings by name in a fixed in-memory table. GetCard
 * rebuilds the table through GetCardList on every call and compares trimmed, upper-cased names. It
 * returns the first entry that matches, or a new record holding the trimmed name and "NA" in the
 * other three fields when nothing matches.
 */
using System;
using System.Collections.Generic;

namespace Colorful.OverClock
{
    public class Graphicslib
    {
        public static GraphicsCard GetCard(string name)
        {
            // The fallback is built before the search, so an unknown name still yields a usable
            // record rather than null; a null name throws here from Trim.
            GraphicsCard card = new GraphicsCard(name.Trim(), "NA", "NA", "NA");
            List<GraphicsCard> cardList=GetCardList();
            foreach (var item in cardList)
            {
                // Both sides are trimmed and upper-cased, so table entries stored with a trailing
                // space still match, and case in the query is ignored; the match is exact, not by
                // prefix.
                if (item.Name.Trim().ToUpper()==name.Trim().ToUpper())
                {
                    card = item;
                    // Stops at the first hit, so if two entries shared a normalised name only the
                    // earlier one could be returned.
                    break;
                }
            }
            return card;
        }
        static List<GraphicsCard> GetCardList()
        {
            // A fresh list is allocated per lookup; each entry gives name, process size, core
            // count and API level as plain strings, in the GraphicsCard constructor's order.
            List<GraphicsCard> cards = new List < GraphicsCard>  () { 
                    new GraphicsCard("GeForce GTX 690","28nm","3072","DirectX 11.1")
                ,new GraphicsCard("GeForce GTX 680","28nm","1536","DirectX 11.1")
                ,new GraphicsCard("GeForce GTX 670","28nm","1344","DirectX 11.1")
                ,new GraphicsCard("GeForce GTX 660 Ti","28nm","1344","DirectX 11.1")
                ,new GraphicsCard("GeForce GTX 660","28nm","960","DirectX 11.1")
                ,new GraphicsCard("GeForce GTX 650 Ti","28nm","768","DirectX 11.1")
                ,new GraphicsCard("GeForce GTX 650","28nm","384","DirectX 11.1")
                ,new GraphicsCard("GeForce GTX 640","28nm","384","DirectX 11.1")
                ,new GraphicsCard("GeForce GT 630","40nm","96","DirectX 11")
                ,new GraphicsCard("GeForce GT 620","40nm","96","DirectX 11")
                ,new GraphicsCard("GeForce GT 610","40nm","48","DirectX 11")
                ,new GraphicsCard("GeForce GTX 590","40nm","1024","DirectX 11")
                ,new GraphicsCard("GeForce GTX 580","40nm","512","DirectX 11")
                ,new GraphicsCard("GeForce GTX 570","40nm","480","DirectX 11")
                ,new GraphicsCard("GeForce GTX 560 Ti","40nm","384","DirectX 11")
                ,new GraphicsCard("GeForce GTX 560","40nm","336","DirectX 11")
                ,new GraphicsCard("GeForce GTX 560 SE ","40nm","288","DirectX 11")
                ,new GraphicsCard("GeForce GTX 550 Ti","40nm","192","DirectX 11")
                ,new GraphicsCard("GeForce GT 520","40nm","48","DirectX 11")
                ,new GraphicsCard("GeForce GTX 480 ","40nm","480","DirectX 11")
                ,new GraphicsCard("GeForce GTX 470","40nm","448","DirectX 11")
                ,new GraphicsCard("GeForce GTX 465","40nm","352","DirectX 11")
                ,new GraphicsCard("GeForce GTX 460","40nm","336","DirectX 11")
                ,new GraphicsCard("GeForce GTX 460+","40nm","336","DirectX 11")
                ,new GraphicsCard("GeForce GTS 450","40nm","192","DirectX 11")
                ,new GraphicsCard("GeForce GT 440","40nm","96","DirectX 11")
                ,new GraphicsCard("GeForce GT 430","40nm","96","DirectX 11")
                ,new GraphicsCard("GeForce GT 240","40nm","96","DirectX 10.1")
                ,new GraphicsCard("GeForce GT 220","40nm","48","DirectX 10.1")
                ,new GraphicsCard("GeForce G 210","40nm","16","DirectX 10.1")
            };
            return cards;
        }
    }
}
